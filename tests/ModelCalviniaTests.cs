using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Example;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using model_calvinia.Model;
using model_calvinia.Model.Paddle;
using model_calvinia.Model._4may.Paddle;
using Xunit;

public class ModelCalviniaTests
{
    static CalviniaContext NewContext()
    {
        var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        var db = new CalviniaContext(new DbContextOptionsBuilder<CalviniaContext>().UseSqlite(connection).Options);
        db.Database.EnsureCreated();
        return db;
    }

    static T SaveAndReload<T>(CalviniaContext db, T entity) where T : class
    {
        db.Add(entity);
        db.SaveChanges();
        db.ChangeTracker.Clear();
        return db.Set<T>().Single();
    }

    static calvinia_register SignUp(string email) => new calvinia_register { FullName = "Ada", Email = email, Message = "Hi" };

    static Subscription NewSubscription() => new Subscription
    {
        ProTrialExpired = "false", CustomerEmail = "a@b.c", CustomerId = "c1", ProductId = "p1", ProductPrice = 5,
        ProductName = "Pro", CreateNotificationType = "created", CreateNotificationID = "n1", MonthlyYearlyOnetime = "Monthly",
    };

    [Fact]
    public void SignUpIsStoredOnceByEmail()
    {
        using var db = NewContext();
        var signUp = SignUp("ada@example.org");
        signUp.Turnsresp = "token";
        var stored = SaveAndReload(db, signUp);
        Assert.True(Guid.TryParse(stored.Id, out _));
        Assert.Equal(signUp.Id, stored.Id);
        Assert.Equal(signUp.RegistrationTs, stored.RegistrationTs);
        Assert.InRange(stored.RegistrationTs, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
        Assert.Null(stored.Turnsresp);

        db.Add(SignUp("ada@example.org"));
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        db.ChangeTracker.Clear();
        db.Add(new calvinia_register { Email = "other@example.org", Message = "Hi" });
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }

    [Fact]
    public void ContactFeedbackIsStoredWithoutUniqueEmail()
    {
        using var db = NewContext();
        var entry = new calvinia_contactfeedback { FullName = "Alan", Email = "alan@example.org", Message = "Hello", Turnsresp = "token" };
        var stored = SaveAndReload(db, entry);
        Assert.Equal(entry.Id, stored.Id);
        Assert.Equal("Hello", stored.Message);
        Assert.Null(stored.Turnsresp);

        db.Add(new calvinia_contactfeedback { FullName = "Alan", Email = "alan@example.org", Message = "Again" });
        db.SaveChanges();
        Assert.Equal(2, db.Set<calvinia_contactfeedback>().Count());
    }

    [Fact]
    public void PaddleSubscriptionKeepsUnsetValuesNull()
    {
        using var db = NewContext();
        calvinia_PaddleSubscription New(int? trialDays) => new calvinia_PaddleSubscription
        {
            notification_id = "n1", CustomerEmail = "a@b.c", CustomerId = "c1", SubscriptionId = "sub-1", ProductId = "p1",
            ProductName = "Pro", ProductTrialDays = trialDays, ProductAmount = 5, currency_code = "USD", MonthlyYearlyOnetime = "Monthly",
        };
        var unset = New(null);
        var zero = New(0);
        db.AddRange(unset, zero);
        db.SaveChanges();
        db.ChangeTracker.Clear();

        var storedUnset = db.Set<calvinia_PaddleSubscription>().Single(p => p.Id == unset.Id);
        Assert.NotEqual(storedUnset.SubscriptionId, storedUnset.Id);
        Assert.Null(storedUnset.MacId);
        Assert.Null(storedUnset.License);
        Assert.Null(storedUnset.SubsDeleteTs);
        Assert.Null(storedUnset.IsUserProMember);
        Assert.Null(storedUnset.ProductTrialDays);
        Assert.Equal(0, db.Set<calvinia_PaddleSubscription>().Single(p => p.Id == zero.Id).ProductTrialDays);
    }

    [Fact]
    public void SubscriptionLastUpdateStaysNullUntilUpdated()
    {
        using var db = NewContext();
        var stored = SaveAndReload(db, NewSubscription());
        Assert.Null(stored.LastUpdateNotificationType);
        Assert.Null(stored.LastUpdateNotificationID);
        Assert.Null(stored.LastUpdateTsUtc);

        stored.LastUpdateNotificationType = "updated";
        stored.LastUpdateNotificationID = "n2";
        stored.LastUpdateTsUtc = DateTime.UtcNow;
        db.Update(stored);
        db.SaveChanges();
        db.ChangeTracker.Clear();
        Assert.Equal("n2", db.Set<Subscription>().Single().LastUpdateNotificationID);

        var missingEmail = NewSubscription();
        missingEmail.CustomerEmail = null;
        db.Add(missingEmail);
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }

    [Fact]
    public void UsageRegistrationIsStored()
    {
        using var db = NewContext();
        var lastUse = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        var usage = new UsageRegistration { LastUseTsUtc = lastUse, MacId = "00-11-22-33-44-55" };
        var stored = SaveAndReload(db, usage);
        Assert.Equal(usage.Id, stored.Id);
        Assert.True(Guid.TryParse(stored.Id, out _));
        Assert.Equal(usage.CreateTsUtc, stored.CreateTsUtc);
        Assert.Equal(lastUse, stored.LastUseTsUtc);
        Assert.Equal("00-11-22-33-44-55", stored.MacId);
    }

    [Fact]
    public void ValidatorRejectsEmptyNameAndLongEmail()
    {
        bool Valid(calvinia_register r) => Validator.TryValidateObject(r, new ValidationContext(r), null, true);
        Assert.True(Valid(SignUp("ada@example.org")));
        Assert.False(Valid(new calvinia_register { FullName = "", Email = "ada@example.org", Message = "Hi" }));
        Assert.False(Valid(SignUp(new string('a', 95) + "@x.org")));
    }
}
