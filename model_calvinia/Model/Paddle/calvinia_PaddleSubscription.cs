using System.ComponentModel.DataAnnotations;
using System;



namespace model_calvinia.Model.Paddle
{

    /// <summary>
    /// Paddle subscription record. The Id is a new GUID string, so it never repeats the Paddle
    /// SubscriptionId, which is kept in its own column.
    /// </summary>
    public class calvinia_PaddleSubscription
    {
        [Key]
        public string Id { get; set; }
        [Required]
        public string notification_id { get; set; }
        [Required, StringLength(255)]
        public string CustomerEmail { get; set; }
        [Required, StringLength(50)]
        public string CustomerId { get; set; }
        [Required, StringLength(50)]
        public string SubscriptionId { get; set; }
        [Required, StringLength(50)]
        public string ProductId { get; set; }
        [Required, StringLength(255)]
        public string ProductName { get; set; }
        /// <summary>
        /// Null when the product has no trial. Zero is a separate value and is not the same as
        /// null.
        /// </summary>
        public int? ProductTrialDays { get; set; }
        /// <summary>
        /// The amount is a whole number, so any fraction of a unit cannot be stored here.
        /// </summary>
        [Required]
        public int ProductAmount { get; set; }
        [Required]
        public string currency_code { get; set; }
        [Required, StringLength(20)]
        public string MonthlyYearlyOnetime { get; set; }
        [Required]
        public DateTime SubsCreateTs { get; set; }
        public DateTime? SubsDeleteTs { get; set; }
        [Required]
        public DateTime SubsCreateTsLocal { get; set; }
        public DateTime? SubsDeleteTsLocal { get; set; }
        [StringLength(255)]
        public string? License { get; set; }
        /// <summary>
        /// The column is limited to 50 characters but is not required, so it can be null until a
        /// device is registered.
        /// </summary>
        [StringLength(50)]
        public string MacId { get; set; }
        public DateTime? MacIdRegTs { get; set; }

        [Required]
        public DateTime IdTsLocal { get; set; }
        public bool? IsUserProMember { get; set; }
        public bool? IsTrialPerodOn { get; set; }
        public string SubsStatus { get; set; }

        /// <summary>
        /// Every new instance gets a fresh GUID key and a UTC creation time. IdTsLocal therefore
        /// holds UTC despite its name.
        /// </summary>
        public calvinia_PaddleSubscription()
        {
            IdTsLocal = DateTime.UtcNow;
            Id = Guid.NewGuid().ToString();
        }

    }


}
