/*
 * Adds optional postal address fields on top of the base entity columns; MyCompany inherits it to
 * store its own address.
 */
namespace Billing_Win_App.Database.DB_Entities.Common
{
    class Address : BaseEntity
    {
        public string? AddressLine1 { get; set; }

        public string? AddressLine2 { get; set; }

        public string? City { get; set; }

        public string? State { get; set; }

        public string? Country { get; set; }

        public string? PinOrZipCode { get; set; }
    }
}
