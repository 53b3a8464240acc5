using Microsoft.EntityFrameworkCore;
using model_calvinia.Model;
using model_calvinia.Model.Paddle;
using model_calvinia.Model._4may.Paddle;

namespace Example
{
    /// <summary>
    /// The caller's context: one DbSet per stored entity. calvinia_hire has no key and stays out.
    /// </summary>
    public class CalviniaContext : DbContext
    {
        public CalviniaContext(DbContextOptions<CalviniaContext> options) : base(options) { }

        public DbSet<calvinia_register> Registers { get; set; }
        public DbSet<calvinia_contactfeedback> ContactFeedbacks { get; set; }
        public DbSet<calvinia_PaddleSubscription> PaddleSubscriptions { get; set; }
        public DbSet<Subscription> Subscriptions { get; set; }
        public DbSet<UsageRegistration> UsageRegistrations { get; set; }
    }
}
