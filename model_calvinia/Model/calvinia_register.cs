using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace model_calvinia.Model
{
     /// <summary>
     /// A unique index on Email, so a second sign-up with the same address fails on save.
     /// </summary>
     [Index(nameof(Email), IsUnique = true)]
    public class calvinia_register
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
        public string  IpAddress { get; set; }

        [StringLength(100)]
        public string Misc { get; set; }

        public DateTime RegistrationTs { get; set; }

        /// <summary>
        /// Not mapped, so the value exists only while the object is in use and is never saved.
        /// </summary>
        [NotMapped]
        public string Turnsresp { get; set; }

        public calvinia_register()
        {
            RegistrationTs = DateTime.UtcNow;
            Id = Guid.NewGuid().ToString();
         }
    }
}
