/*
 * Entity Framework Core context backed by a SQLite file whose folder is created on demand. Each
 * context instance builds its connection in OnConfiguring, and the model exposes one table set per
 * entity, with indexes read from IndexAttribute on the entity classes.
 */
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Utils;
using Microsoft.EntityFrameworkCore;

namespace Billing_Win_App.Database.DataContext;

class CalneDorDbContext : DbContext
{
    // SQLite is serverless, Database will be created if it not exists

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) => optionsBuilder.UseSqlite($"Data Source={GetConnectionString()}");

    /// <summary>
    /// Walks each mapped entity type and re-applies its IndexAttribute declarations, so Product,
    /// for example, gets a unique index on Code.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        base.OnModelCreating(modelBuilder);

        // Indexes declared with [Index] on an entity class.
        foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            foreach (var index in entityType.ClrType.GetCustomAttributes(typeof(IndexAttribute), true).Cast<IndexAttribute>())
                modelBuilder.Entity(entityType.ClrType).HasIndex(index.PropertyNames).IsUnique(index.IsUnique);
    }

    public DbSet<AppLogin> AppLogin { get; set; }

    public DbSet<AppLog> AppLogs { get; set; }

    public DbSet<Customer> Customers { get; set; }

    public DbSet<Product> Products { get; set; }

    public DbSet<MyCompany> MyCompany { get; set; }

    public DbSet<InvoiceHeader> InvoiceHeaders { get; set; }

    public DbSet<InvoiceDetail> InvoiceDetails { get; set; }

    public DbSet<ErrorLog> ErrorLogs { get; set; }

    private static string GetConnectionString()
    {
        var dbFolderPath = GlobalSD.DbFolderPath;
        // SQLite creates a missing database file but not a missing folder, so the folder is made
        // before the path is returned.
        if (!Directory.Exists(dbFolderPath))
            Directory.CreateDirectory(dbFolderPath);

        return Path.Combine(dbFolderPath, GlobalSD.DbFileName);
    }
}
