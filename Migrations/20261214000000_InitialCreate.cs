/*
 * Builds the whole SQLite schema in one Up step: eight tables, each starting with the same shared
 * columns and then its entity's own. InvoiceHeaders point to Customers, and InvoiceDetails to both
 * InvoiceHeaders and Products, every foreign key with cascading deletes. After the tables come
 * indexes on each foreign key column and a unique index on Products.Code.
 */
using System;
using Billing_Win_App.Database.DataContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Billing_Win_App.Migrations
{
    /// <summary>
    /// Creates every table of CalneDorDbContext; Program.Bootstrapper applies it to a new database.
    /// </summary>
    [DbContext(typeof(CalneDorDbContext))]
    [Migration("20261214000000_InitialCreate")]
    public partial class InitialCreate : Migration
    {
        /// <summary>
        /// Each referenced table is created before the tables that point to it: Customers before
        /// InvoiceHeaders, and InvoiceHeaders and Products before InvoiceDetails; the indexes come
        /// last, once their tables exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every table starts with an autoincrement Id, a required EnteredOn, nullable
            // ModifiedOn and DeletedOn, and the IsActive flag; no maxLength is given for the
            // string columns, so limits such as 100 characters on Username are not kept by the
            // table.
            migrationBuilder.CreateTable(
                name: "AppLogin",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true),
                    Username = table.Column<string>(nullable: false),
                    PasswordHash = table.Column<string>(nullable: false),
                    SystemUniqueId = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    // With the autoincrement annotation the Id becomes SQLite's INTEGER PRIMARY
                    // KEY AUTOINCREMENT, so Ids of deleted rows are not handed out again.
                    table.PrimaryKey("PK_AppLogin", x => x.Id);
                });

            // Holds only the shared columns, matching the empty AppLog entity.
            migrationBuilder.CreateTable(
                name: "AppLogs",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AppLogs", x => x.Id);
                });

            // The address columns are nullable, while Name, GSTOrTIN and Contact are not, matching
            // the required members of Customer.
            migrationBuilder.CreateTable(
                name: "Customers",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true),
                    AddressLine1 = table.Column<string>(nullable: true),
                    AddressLine2 = table.Column<string>(nullable: true),
                    City = table.Column<string>(nullable: true),
                    State = table.Column<string>(nullable: true),
                    Country = table.Column<string>(nullable: true),
                    PinOrZipCode = table.Column<string>(nullable: true),
                    Name = table.Column<string>(nullable: false),
                    GSTOrTIN = table.Column<string>(nullable: false),
                    Contact = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Customers", x => x.Id);
                });

            // Like AppLogs, only the shared columns, matching the empty ErrorLog entity.
            migrationBuilder.CreateTable(
                name: "ErrorLogs",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ErrorLogs", x => x.Id);
                });

            // CGSTValue and SGSTValue are whole numbers, like the CGSTPercentage and
            // SGSTPercentage columns of InvoiceHeaders; CurrentInvoiceNum is a non-null integer.
            migrationBuilder.CreateTable(
                name: "MyCompany",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true),
                    AddressLine1 = table.Column<string>(nullable: true),
                    AddressLine2 = table.Column<string>(nullable: true),
                    City = table.Column<string>(nullable: true),
                    State = table.Column<string>(nullable: true),
                    Country = table.Column<string>(nullable: true),
                    PinOrZipCode = table.Column<string>(nullable: true),
                    Name = table.Column<string>(nullable: false),
                    OwnerName = table.Column<string>(nullable: false),
                    GSTOrTIN = table.Column<string>(nullable: false),
                    Contact = table.Column<string>(nullable: false),
                    Email = table.Column<string>(nullable: true),
                    Website = table.Column<string>(nullable: true),
                    CGSTValue = table.Column<int>(nullable: false),
                    SGSTValue = table.Column<int>(nullable: false),
                    CurrentInvoiceNum = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MyCompany", x => x.Id);
                });

            // Price is a non-null decimal; the EF Core SQLite provider stores decimal columns as
            // TEXT, since SQLite has no decimal type.
            migrationBuilder.CreateTable(
                name: "Products",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true),
                    Code = table.Column<string>(nullable: false),
                    Name = table.Column<string>(nullable: false),
                    Type = table.Column<string>(nullable: true),
                    Manufacturer = table.Column<string>(nullable: true),
                    Price = table.Column<decimal>(nullable: false),
                    Description = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Products", x => x.Id);
                });

            // Money columns are decimal and the two tax percentages int, as in InvoiceHeader; all
            // ship-to columns are nullable, so a bill can be saved without a separate delivery
            // address.
            migrationBuilder.CreateTable(
                name: "InvoiceHeaders",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true),
                    InvoiceNum = table.Column<string>(nullable: false),
                    InvoiceDate = table.Column<DateTime>(nullable: false),
                    CustomerId = table.Column<int>(nullable: false),
                    ShippingAmount = table.Column<decimal>(nullable: false),
                    CGSTPercentage = table.Column<int>(nullable: false),
                    CGSTAmount = table.Column<decimal>(nullable: false),
                    SGSTPercentage = table.Column<int>(nullable: false),
                    SGSTAmount = table.Column<decimal>(nullable: false),
                    DiscountPer = table.Column<decimal>(nullable: false),
                    DiscountAmount = table.Column<decimal>(nullable: false),
                    RoundOffAmount = table.Column<decimal>(nullable: false),
                    FinalTotal = table.Column<decimal>(nullable: false),
                    ShipToName = table.Column<string>(nullable: true),
                    ShipToAddressLine1 = table.Column<string>(nullable: true),
                    ShipToAddressLine2 = table.Column<string>(nullable: true),
                    ShipToCity = table.Column<string>(nullable: true),
                    ShipToState = table.Column<string>(nullable: true),
                    ShipToCountry = table.Column<string>(nullable: true),
                    ShipToPinOrZipCode = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InvoiceHeaders", x => x.Id);
                    // A hard delete of a Customers row cascades to its invoice headers, and from
                    // there to their lines; soft deletes by flag leave both in place.
                    table.ForeignKey(
                        name: "FK_InvoiceHeaders_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ProductCode and ProductName are nullable columns stored beside ProductId, so a line
            // keeps the code and name it was billed with.
            migrationBuilder.CreateTable(
                name: "InvoiceDetails",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EnteredOn = table.Column<DateTime>(nullable: false),
                    ModifiedOn = table.Column<DateTime?>(nullable: true),
                    IsActive = table.Column<bool>(nullable: false),
                    DeletedOn = table.Column<DateTime?>(nullable: true),
                    InvoiceHeaderId = table.Column<int>(nullable: false),
                    ProductId = table.Column<int>(nullable: false),
                    ProductCode = table.Column<string>(nullable: true),
                    ProductName = table.Column<string>(nullable: true),
                    Quantity = table.Column<int>(nullable: false),
                    Price = table.Column<decimal>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InvoiceDetails", x => x.Id);
                    // Deleting an invoice header deletes its lines with it, so no line is left
                    // without a header.
                    table.ForeignKey(
                        name: "FK_InvoiceDetails_InvoiceHeaders_InvoiceHeaderId",
                        column: x => x.InvoiceHeaderId,
                        principalTable: "InvoiceHeaders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The product key cascades too: removing a Products row removes every invoice
                    // line that sold it.
                    table.ForeignKey(
                        name: "FK_InvoiceDetails_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes on the foreign key columns let lines be found by header or by product
            // without a full table scan.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceDetails_InvoiceHeaderId",
                table: "InvoiceDetails",
                column: "InvoiceHeaderId");

            migrationBuilder.CreateIndex(
                name: "IX_InvoiceDetails_ProductId",
                table: "InvoiceDetails",
                column: "ProductId");

            // Lets a customer's invoices be found without scanning every header.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceHeaders_CustomerId",
                table: "InvoiceHeaders",
                column: "CustomerId");

            // Unique over all rows, active or soft-deleted, so inserting a product with a Code
            // already used fails with a constraint error at SaveChanges.
            migrationBuilder.CreateIndex(
                name: "IX_Products_Code",
                table: "Products",
                column: "Code",
                unique: true);
        }
    }
}
