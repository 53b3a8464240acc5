using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace model_calvinia.Model
{
    /// <summary>
    /// Contact-form entry. Its GUID Id is 36 characters long, which fits the 100-character key.
    /// </summary>
    public class calvinia_contactfeedback
    {
        [Key, StringLength(100)]
        public string Id { get; set; }

        [Required, StringLength(100)]
        public string FullName { get; set; }

        [Required, StringLength(100)]
        public string Email { get; set; }

        [Required, StringLength(500)]
        public string Message { get; set; }

        [StringLength(100)]
        public string IpAddress { get; set; } 

        [StringLength(100)]
        public string Misc { get; set; }

        public DateTime RegistrationTs { get; set; }

        /// <summary>
        /// Held only in memory for the request and never written to the table.
        /// </summary>
        [NotMapped] 
        public string Turnsresp { get; set; }

        public calvinia_contactfeedback()
        {
            RegistrationTs = DateTime.UtcNow;
            Id = Guid.NewGuid().ToString();
        }
    }

}
