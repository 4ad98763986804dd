/*
 * Tests the company settings, the field validators and the product and customer services, each
 * against a fresh database that the TestDatabase base class builds per test. Each step uses a new
 * service instance, and reads go through a new CalneDorDbContext or service, so the assertions
 * check what was stored rather than objects held in memory. The product and customer tests follow
 * one path: add, list and search, edit, delete, then delete an id that was never used.
 */
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Database.Services;
using Billing_Win_App.UI_Forms;
using Billing_Win_App.Utils;
using Microsoft.EntityFrameworkCore;
using System.Reflection;
using Xunit;

namespace BillingWinApp.Tests;

public class CompanyProductCustomerTests : TestDatabase
{
    /// <summary>
    /// Only code, name and price vary between tests, so Type is fixed here.
    /// </summary>
    private static Product NewProduct(string code, string name, decimal price) => new() { Code = code, Name = name, Price = price, Type = "Stationery" };

    [Fact]
    public void MyCompany_IsSavedOnceAndKeepsItsInvoiceNumber()
    {
        var company = MyCompany.Init();
        company.Name = "Acme Traders";
        company.GSTOrTIN = "22AAAAA0000A1Z5";
        company.State = "Karnataka";
        company.CGSTValue = 9;
        // The first save creates the single company row that the second save must then overwrite.
        new MyCompanyService().Save(company);
        var edited = MyCompany.Init();
        edited.Name = "Acme Traders Pvt";
        new MyCompanyService().Save(edited);
        // Expecting 2 after a single increment means the row stands at 1 after both saves, so
        // re-saving leaves the invoice number unchanged.
        new MyCompanyService().UpdateCurrentInvoiceNum();

        using var context = new CalneDorDbContext();
        // Single throws if the second Save had added another row instead of replacing the first.
        var stored = context.MyCompany.Single();
        Assert.Equal("Acme Traders Pvt", stored.Name);
        // The edited object came fresh from Init without a State, so saving replaces every field
        // rather than merging with the stored one.
        Assert.Null(stored.State);
        Assert.Equal(2, stored.CurrentInvoiceNum);
    }

    [Fact]
    public void MyCompany_FormRefusesAPastedGstPercentageThatIsNoNumber()
    {
        using var form = new FrmMyCompany();
        form.Show();
        // The true argument searches nested containers too, and Single fails the test unless
        // exactly one control has that name.
        void Enter(string box, string text) => form.Controls.Find(box, true).Single().Text = text;
        Enter("txtGST", "22AAAAA0000A1Z5");
        Enter("txtCompanyName", "Acme Traders");
        Enter("txtOwnerName", "Ravi Kumar");
        Enter("txtContact", "9876543210");
        // Pasting sets the text without the key handlers that allow digits only.
        Enter("txtCGSTPerValue", "nine");

        // The handler is private, so reflection calls it with the form as sender, standing in for
        // a button click.
        typeof(FrmMyCompany).GetMethod("BtnSubmit_Click", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(form, [form, EventArgs.Empty]);

        Assert.Equal("Invalid CGST value (i.e. 9)", form.Controls.Find("lblFormError", true).Single().Text);
        // The invalid percentage stops the save, so no company row exists.
        Assert.Null(new MyCompanyService().Get());
    }

    [Fact]
    public void Validators_AcceptTheMessageExamplesAndRejectOthers()
    {
        Assert.True(ValidatorUtil.ValidateGST("22AAAAA0000A1Z5"));
        // One character short of the accepted example, so it is refused.
        Assert.False(ValidatorUtil.ValidateGST("22AAAAA0000A1Z"));
        // Same shape as the accepted value but lower case, which is refused.
        Assert.False(ValidatorUtil.ValidateGST("22aaaaa0000a1z5"));
        Assert.True(ValidatorUtil.ValidateContactNumber("+919876543210"));
        Assert.True(ValidatorUtil.ValidateContactNumber("9876543210"));
        Assert.False(ValidatorUtil.ValidateContactNumber("12345"));
        // A hyphen inside the digits makes the number invalid.
        Assert.False(ValidatorUtil.ValidateContactNumber("98765-43210"));
        Assert.True(ValidatorUtil.ValidateZipOrPinCode("102030"));
        Assert.False(ValidatorUtil.ValidateZipOrPinCode("10203A"));
        Assert.True(ValidatorUtil.ValidateEmail("email@domain.com"));
        Assert.False(ValidatorUtil.ValidateEmail("email@domain"));
        Assert.True(ValidatorUtil.ValidateWebsite("https://www.google.com"));
        Assert.False(ValidatorUtil.ValidateWebsite("ftp://www.google.com"));
        Assert.False(ValidatorUtil.ValidateWebsite("google"));
        Assert.True(ValidatorUtil.ValidatePrice("10.55"));
        // A price may carry at most two decimal places.
        Assert.False(ValidatorUtil.ValidatePrice("10.555"));
        Assert.False(ValidatorUtil.ValidatePrice("-10"));
        // ToPrice puts the rupee sign and a space before the amount and always shows two decimals.
        Assert.Equal("₹ 10.50", 10.5m.ToPrice());
    }

    [Fact]
    public void Products_AreAddedFoundEditedAndDeleted()
    {
        var productService = new ProductService();
        // Data holds the stored product, whose Id is used for the later get, update and delete.
        var pen = productService.Add(NewProduct("P001", "Blue Pen", 10.50m)).Data;
        productService.Add(NewProduct("P002", "A4 Notebook", 45m));

        // An empty search term lists every product, with P002, added later, first.
        Assert.Equal(["P002", "P001"], new ProductService().GetAll("").Select(p => p.Code));
        // The search ignores case, since "blue" matches "Blue Pen".
        Assert.Equal("P001", new ProductService().GetAll("blue").Single().Code);
        // The term is matched against the price too, so "45" finds only the notebook.
        Assert.Equal("P002", new ProductService().GetAll("45").Single().Code);

        var edited = new ProductService().Get(pen.Id)!;
        edited.Price = 12.75m;
        Assert.True(new ProductService().Update(edited).Success);
        Assert.Equal(12.75m, new ProductService().Get(pen.Id)!.Price);

        Assert.True(new ProductService().Delete(pen.Id).Success);
        Assert.Equal("P002", new ProductService().GetAll("").Single().Code);
        Assert.Equal("Error: Product not found", new ProductService().Delete(999).Message);
    }

    [Fact]
    public void Products_WithAnExistingCodeAreRefused()
    {
        var productService = new ProductService();
        var pen = productService.Add(NewProduct("P001", "Blue Pen", 10.50m)).Data;
        // P001 is deleted before the same code is added again.
        productService.Delete(pen.Id);

        var result = new ProductService().Add(NewProduct("P001", "Red Pen", 11m));

        // The add is refused although P001 was deleted, so a deleted product still holds its code.
        Assert.False(result.Success);
        Assert.StartsWith("Product with same code already exists", result.Message);
        // The database itself holds the code unique too.
        using var context = new CalneDorDbContext();
        context.Products.Add(NewProduct("P001", "Red Pen", 11m));
        // Bypassing the service, the database's own unique constraint rejects the duplicate code
        // on save.
        Assert.Throws<DbUpdateException>(() => context.SaveChanges());
    }

    [Fact]
    public void Customers_AreAddedFoundEditedAndDeleted()
    {
        var customer = Customer.Init();
        customer.Name = "Sharma Stores";
        customer.GSTOrTIN = "29ABCDE1234F1Z5";
        customer.Contact = "9876501234";
        customer.City = "Mysuru";
        // Add assigns the generated Id to this object, which later calls use through customer.Id.
        Assert.True(new CustomerService().Add(customer).Success);
        var other = Customer.Init();
        other.Name = "Patel Enterprises";
        other.GSTOrTIN = "27AAPFU0939F1ZV";
        other.Contact = "+912226543210";
        new CustomerService().Add(other);

        Assert.Equal(["Patel Enterprises", "Sharma Stores"], new CustomerService().GetAll("").Select(c => c.Name));
        // Each term hits a different field (name, GST number in lower case, contact prefix, city),
        // and each must match only Sharma Stores.
        foreach (var term in new[] { "sharma", "29abcde", "98765", "mysuru" })
            Assert.Equal("Sharma Stores", new CustomerService().GetAll(term).Single().Name);

        var edited = new CustomerService().Get(customer.Id)!;
        edited.Contact = "9000000000";
        Assert.True(new CustomerService().Update(edited).Success);
        Assert.Equal("9000000000", new CustomerService().Get(customer.Id)!.Contact);

        Assert.True(new CustomerService().Delete(customer.Id).Success);
        Assert.Equal("Patel Enterprises", new CustomerService().GetAll("").Single().Name);
        Assert.Equal("Error: Customer not found", new CustomerService().Delete(999).Message);
    }
}
