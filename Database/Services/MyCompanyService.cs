/*
 * Keeps the single company profile row, creating it on the first save and updating it afterwards.
 * It also holds the running invoice counter stored on that row.
 */
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Database.DB_Entities;
using Microsoft.EntityFrameworkCore;

namespace Billing_Win_App.Database.Services
{
    class MyCompanyService
    {
        private readonly CalneDorDbContext _dbContext;

        public MyCompanyService()
        {
            _dbContext = new CalneDorDbContext();
        }

        /// <summary>
        /// Returns an untracked copy, or null before any profile has been saved.
        /// </summary>
        public MyCompany? Get()
        {
            return _dbContext.MyCompany.AsNoTracking().FirstOrDefault();
        }

        public MyCompany Save(MyCompany companyDetail)
        {
            // The tracked row is loaded so that the field copy below is picked up by SaveChanges.
            // CurrentInvoiceNum is not among the copied fields, so editing the profile leaves the
            // counter unchanged; only the first insert sets it to 1.
            var currentComDetail = _dbContext.MyCompany.FirstOrDefault();
            if (currentComDetail == null)
            {
                companyDetail.CurrentInvoiceNum = 1;
                _dbContext.MyCompany.Add(companyDetail);
            }
            else
            {
                currentComDetail.Name = companyDetail.Name;
                currentComDetail.OwnerName = companyDetail.OwnerName;
                currentComDetail.GSTOrTIN = companyDetail.GSTOrTIN;
                currentComDetail.Contact = companyDetail.Contact;
                currentComDetail.Email = companyDetail.Email;
                currentComDetail.Website = companyDetail.Website;
                currentComDetail.AddressLine1 = companyDetail.AddressLine1;
                currentComDetail.AddressLine2 = companyDetail.AddressLine2;
                currentComDetail.City = companyDetail.City;
                currentComDetail.State = companyDetail.State;
                currentComDetail.Country = companyDetail.Country;
                currentComDetail.PinOrZipCode = companyDetail.PinOrZipCode;
                currentComDetail.CGSTValue = companyDetail.CGSTValue;
                currentComDetail.SGSTValue = companyDetail.SGSTValue;
            }
            _dbContext.SaveChanges();

            // Returns the argument in both branches, so after an update the returned object is not
            // the tracked row.
            return companyDetail;
        }

        /// <summary>
        /// Adds one to the counter, so 1 becomes 2. It does nothing when no profile exists.
        /// </summary>
        public void UpdateCurrentInvoiceNum()
        {
            var currentComDetail = _dbContext.MyCompany.FirstOrDefault();
            if (currentComDetail != null)
            {
                currentComDetail.CurrentInvoiceNum++;
                _dbContext.SaveChanges();
            }
        }
    }
}
