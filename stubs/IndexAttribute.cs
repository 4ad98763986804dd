// Stand-in for EF Core 5's IndexAttribute, which the EF Core 3.1 line (the last that runs on
// .NET Framework) lacks. It only carries the index's columns and uniqueness;
// CalneDorDbContext.OnModelCreating turns it into the model's index.
namespace Microsoft.EntityFrameworkCore
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IndexAttribute : Attribute
    {
        public IndexAttribute(params string[] propertyNames)
        {
            PropertyNames = propertyNames;
        }

        public string[] PropertyNames { get; }

        public bool IsUnique { get; set; }
    }
}
