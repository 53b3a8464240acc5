using System;
using System.ComponentModel.DataAnnotations;
namespace model_calvinia.Model._4may.Paddle
{
    /// <summary>
    /// Subscription row whose key is a fresh GUID and not the Paddle subscription ID.
    /// </summary>
    public class Subscription
    {
        [Key]
        public string Id { get; set; }
        [StringLength(40)]
        public string? MacId { get; set; }
        [StringLength(40)]
        public string? LicenseId { get; set; }



         /// <summary>
         /// A required string and not a bool, so the stored text values must match whatever the
         /// readers compare against.
         /// </summary>
         [StringLength(40), Required]
        public string  ProTrialExpired { get; set; }

        [StringLength(150), Required]
        public string CustomerEmail { get; set; }
        [StringLength(40), Required]
        public string CustomerId { get; set; }
        [StringLength(150)]
        public string CustomerName { get; set; }

        [StringLength(40), Required]
        public string ProductId { get; set; }
        [Required]
        public int ProductPrice { get; set; }
        [StringLength(150), Required]
        public string ProductName { get; set; }


        [StringLength(40), Required]
        public string CreateNotificationType { get; set; }
        [StringLength(40), Required]
        public string CreateNotificationID { get; set; }
        /// <summary>
        /// StringLength does not apply to a DateTime column. The column type stays datetime2.
        /// </summary>
        [StringLength(150), Required]
        public DateTime CreateTsUtc { get; set; }


        /// <summary>
        /// The last-update fields stay null until an update notification is stored after the
        /// creation one.
        /// </summary>
        [StringLength(40)]
        public string? LastUpdateNotificationType { get; set; }
        [StringLength(40)]
        public string? LastUpdateNotificationID { get; set; }
        [StringLength(150)]
        public DateTime? LastUpdateTsUtc { get; set; }

        [StringLength(40), Required]
        public string MonthlyYearlyOnetime { get; set; }


        /// <summary>
        /// Sets a UTC creation time and a new GUID Id. Callers that assign their own Id replace the
        /// GUID.
        /// </summary>
        public Subscription()
        {
            CreateTsUtc = DateTime.UtcNow;
            Id = Guid.NewGuid().ToString();
        }
    }
}
