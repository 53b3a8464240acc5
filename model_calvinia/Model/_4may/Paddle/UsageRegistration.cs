using System;
using System.ComponentModel.DataAnnotations;

namespace model_calvinia.Model._4may.Paddle
{
    /// <summary>
    /// One row per device's usage. The UTC creation time and the GUID Id are set on construction.
    /// </summary>
    public class UsageRegistration 
    {
        [Key]
        public string Id { get; set; }

        [StringLength(150), Required]
        public DateTime CreateTsUtc { get; set; }

        /// <summary>
        /// Not set in the constructor, so it stays DateTime.MinValue until assigned.
        /// </summary>
        [StringLength(150), Required]
        public DateTime LastUseTsUtc { get; set; }
        [StringLength(50)]
        public string? MacId { get; set; }

        [StringLength(150)]
        public string? ProductName { get; set; }

        [StringLength(40)]
        public string? ProTrialExpired { get; set; }
        [StringLength(255)]
        public string? License { get; set; }

        public UsageRegistration()
        {
            CreateTsUtc = DateTime.UtcNow;
            Id = Guid.NewGuid().ToString();
        }
    }
}
