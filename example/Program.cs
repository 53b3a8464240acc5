using System;
using KaizenModel;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using model_calvinia.Model;
using model_calvinia.Model.Paddle;
using model_calvinia.Model._4may.Paddle;
using Example;

foreach (var code in new[] { MagicString.ACTIVATE_SUCCESS, MagicString.TRIAL, MagicString.Kamac })
    Console.WriteLine($"MagicString {code} = {(int)code}");
object[] kaizen = { new Payload(), new WebsitePayload(), new AzureResp(), new DtoAIResponse(), new ObfuscateCl() };
Console.WriteLine($"Created {kaizen.Length} KaizenModel types");

// SQLite in memory stands in for SQL Server; the database lives as long as the open connection.
using var connection = new SqliteConnection("Data Source=:memory:");
connection.Open();
using var db = new CalviniaContext(new DbContextOptionsBuilder<CalviniaContext>().UseSqlite(connection).Options);
db.Database.EnsureCreated();

db.Registers.Add(new calvinia_register { FullName = "Ada Lovelace", Email = "ada@example.org", Message = "Sign me up", Turnsresp = "token" });
db.ContactFeedbacks.Add(new calvinia_contactfeedback { FullName = "Alan Turing", Email = "alan@example.org", Message = "Hello" });
db.PaddleSubscriptions.Add(new calvinia_PaddleSubscription
{
    notification_id = "n-1", CustomerEmail = "ada@example.org", CustomerId = "c-1", SubscriptionId = "s-1",
    ProductId = "p-1", ProductName = "Pro", ProductTrialDays = 0, ProductAmount = 10, currency_code = "USD",
    MonthlyYearlyOnetime = "Monthly", SubsCreateTs = DateTime.UtcNow, SubsCreateTsLocal = DateTime.Now,
});
db.Subscriptions.Add(new Subscription
{
    ProTrialExpired = "false", CustomerEmail = "ada@example.org", CustomerId = "c-1", ProductId = "p-1", ProductPrice = 10,
    ProductName = "Pro", CreateNotificationType = "subscription_created", CreateNotificationID = "n-1", MonthlyYearlyOnetime = "Monthly",
});
db.UsageRegistrations.Add(new UsageRegistration { LastUseTsUtc = DateTime.UtcNow, MacId = "00-11-22-33-44-55", ProductName = "Pro" });
db.SaveChanges();
db.ChangeTracker.Clear();

foreach (var r in db.Registers) Console.WriteLine($"Sign-up {r.Id}: {r.FullName} <{r.Email}> at {r.RegistrationTs:O}, Turnsresp={r.Turnsresp ?? "null"}");
foreach (var c in db.ContactFeedbacks) Console.WriteLine($"Contact {c.Id}: {c.FullName} <{c.Email}> \"{c.Message}\"");
foreach (var p in db.PaddleSubscriptions) Console.WriteLine($"Paddle subscription {p.Id} for {p.SubscriptionId}: trial days {p.ProductTrialDays}, License={p.License ?? "null"}");
foreach (var s in db.Subscriptions) Console.WriteLine($"Subscription {s.Id}: {s.ProductName} created {s.CreateTsUtc:O}, last update {s.LastUpdateTsUtc?.ToString("O") ?? "none"}");
foreach (var u in db.UsageRegistrations) Console.WriteLine($"Usage {u.Id}: {u.MacId} last used {u.LastUseTsUtc:O}");

db.Registers.Add(new calvinia_register { FullName = "Ada Again", Email = "ada@example.org", Message = "Twice" });
try
{
    db.SaveChanges();
}
catch (DbUpdateException e)
{
    Console.WriteLine($"Second sign-up with ada@example.org refused: {e.InnerException?.Message}");
}
