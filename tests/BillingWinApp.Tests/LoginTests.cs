/*
 * Tests the start-up bootstrapper and the login service against a fresh database per test. The
 * Login and Change helpers encrypt plain passwords with EncryptionHelper, so the service receives
 * only encrypted values. Login fills in this machine's system id unless another is passed, which
 * lets tests reach the device check.
 */
using Billing_Win_App.Common;
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace BillingWinApp.Tests;

public class LoginTests : TestDatabase
{
    private static AppLogin Login(string username, string password, string? systemId = null) => new()
    {
        Username = username,
        PasswordHash = EncryptionHelper.Encrypt(password),
        SystemUniqueId = systemId ?? SystemUtil.GetSystemUUID()
    };

    /// <summary>
    /// The confirmation always equals the new password, so these tests never reach a mismatch
    /// between the two.
    /// </summary>
    private static ChangePasswordVM Change(string oldPassword, string newPassword) => new()
    {
        OldPassword = EncryptionHelper.Encrypt(oldPassword),
        NewPassword = EncryptionHelper.Encrypt(newPassword),
        ConfirmPassword = EncryptionHelper.Encrypt(newPassword)
    };

    [Fact]
    public void StartUp_CreatesEveryTableWithOneAdminOnlyOnce()
    {
        // The base constructor has already run the bootstrapper once, so this second run must add
        // no second admin and no other rows.
        Billing_Win_App.Program.Bootstrapper();

        using var context = new CalneDorDbContext();
        Assert.Equal("admin", context.AppLogin.Single().Username);
        // The sum is zero only if every table besides AppLogin is empty.
        Assert.Equal(0, context.AppLogs.Count() + context.ErrorLogs.Count() + context.Customers.Count() + context.Products.Count()
            + context.MyCompany.Count() + context.InvoiceHeaders.Count() + context.InvoiceDetails.Count());
    }

    [Fact]
    public void StartUp_AppliesPendingMigrationsToAnExistingDatabase()
    {
        // An existing database file that has none of the migrations yet.
        string dbFile = Path.Combine(GlobalSD.DbFolderPath, GlobalSD.DbFileName);
        File.Delete(dbFile);
        // Leaves an empty file where the database should be, so start-up must bring an existing
        // file up to date rather than create one.
        File.Create(dbFile).Dispose();

        Billing_Win_App.Program.Bootstrapper();

        using var context = new CalneDorDbContext();
        Assert.Empty(context.Database.GetPendingMigrations());
        // The query succeeds only if the migration created the Products table.
        Assert.Equal(0, context.Products.Count());
    }

    [Fact]
    public void CheckLogin_AcceptsOnlyTheSeededAdminOnThisMachine()
    {
        var loginService = new LoginService();

        Assert.True(loginService.CheckLogin(Login("admin", "admin")).Success);
        Assert.Equal("Invalid username/password", loginService.CheckLogin(Login("admin", "wrong")).Message);
        // A system id other than this machine's is refused even with the right credentials.
        Assert.Equal("Device not registered to access this app", loginService.CheckLogin(Login("admin", "admin", "00000000-0000-0000-0000-000000000000")).Message);
        // A whitespace-only username counts as missing.
        Assert.Equal("Required details not supplied", loginService.CheckLogin(Login(" ", "admin")).Message);
    }

    [Fact]
    public void ChangePassword_ReplacesThePasswordUsedAtLogin()
    {
        // ChangePassword takes no username; with only the seeded admin present, it changes that
        // login.
        var result = new LoginService().ChangePassword(Change("admin", "s3cret!"));

        Assert.True(result.Success, result.Message);
        var loginService = new LoginService();
        Assert.True(loginService.CheckLogin(Login("admin", "s3cret!")).Success);
        Assert.False(loginService.CheckLogin(Login("admin", "admin")).Success);
    }

    [Fact]
    public void ChangePassword_RefusesAWrongOldOrAnUnchangedPassword()
    {
        var loginService = new LoginService();

        Assert.Equal("Old password is not matching", loginService.ChangePassword(Change("wrong", "s3cret!")).Message);
        Assert.Equal("New password and old password cannot be same", loginService.ChangePassword(Change("admin", "admin")).Message);
        // Neither refused change altered the stored password, so the seeded admin password still
        // works.
        Assert.True(new LoginService().CheckLogin(Login("admin", "admin")).Success);
    }
}
