/*
 * Reads and writes Customer rows through one CalneDorDbContext that each CustomerService instance
 * creates and keeps for its life. Lists and single reads use AsNoTracking, so the entities they
 * return are detached, and Update attaches the given customer again. Add and Update catch any
 * exception and return a failed OperationResult with a blank customer from Customer.Init instead
 * of null. Delete only marks the row inactive and stamps DeletedOn, so GetAll, which filters on
 * IsActive, drops it, while Get, which filters only on Id, still finds it.
 */
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;
using Microsoft.EntityFrameworkCore;

namespace Billing_Win_App.Database.Services
{
    class CustomerService
    {
        private readonly CalneDorDbContext _dbContext;

        public CustomerService()
        {
            _dbContext = new CalneDorDbContext();
        }

        public IEnumerable<Customer> GetAll(string searchString = "")
        {
            var customers = new List<Customer>();

            // A null, empty or whitespace term lists all active customers, newest first.
            if (string.IsNullOrWhiteSpace(searchString))
            {
                // The collection expression runs the query at once, so the caller gets a filled
                // list, not a deferred query.
                customers = [.. _dbContext.Customers.Where(x => x.IsActive)
                                                    .AsNoTracking()
                                                    .OrderByDescending(x => x.EnteredOn)];
            }
            else
            {
                // The term is trimmed and lowered once here and each column is trimmed and lowered
                // in the query, so matching ignores case and outer spaces, e.g. " ACME " becomes
                // "acme" and finds a name "Acme Traders".
                searchString = searchString.Trim().ToLower();
                // A customer matches when the term appears anywhere in the name, GST/TIN, contact
                // or any address column; null address parts are compared as empty strings.
                customers = [.. _dbContext.Customers
                                                .Where(c => c.IsActive
                                                        && (c.Name.Trim().ToLower().Contains(searchString)
                                                            || c.GSTOrTIN.Trim().ToLower().Contains(searchString)
                                                            || c.Contact.Trim().ToLower().Contains(searchString)
                                                            || (c.AddressLine1 ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            || (c.AddressLine2 ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            || (c.City ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            || (c.State ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            || (c.Country ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            || (c.PinOrZipCode ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            ))
                                                .AsNoTracking()
                                                .OrderByDescending(x => x.EnteredOn)];
            }

            return customers;
        }

        public Customer? Get(int customerId)
        {
            return _dbContext.Customers.AsNoTracking().FirstOrDefault(c => c.Id == customerId);
        }

        public OperationResult<Customer> Add(Customer newCustomer)
        {
            try
            {
                // New customers start active, so they appear in GetAll right away.
                newCustomer.IsActive = true;
                // Entity is the tracked instance, which after SaveChanges carries the Id the
                // database generated.
                var customer = _dbContext.Customers.Add(newCustomer).Entity;
                _dbContext.SaveChanges();

                return new OperationResult<Customer>(true, string.Empty, customer);
            }
            catch (Exception ex)
            {
                return new OperationResult<Customer>(false, SD.textInternalErrorOccurred + Environment.NewLine + "Error Details: " + ex.Message, Customer.Init());
            }
        }

        public OperationResult<Customer> Update(Customer customer)
        {
            try
            {
                customer.ModifiedOn = DateTime.Now;
                // Update attaches the detached customer, e.g. one read by Get, and marks every
                // property modified, so all its columns are written back.
                var updated = _dbContext.Customers.Update(customer).Entity;
                _dbContext.SaveChanges();

                return new OperationResult<Customer>(true, string.Empty, updated);
            }
            catch (Exception ex)
            {
                return new OperationResult<Customer>(false, SD.textInternalErrorOccurred + Environment.NewLine + "Error Details: " + ex.Message, Customer.Init());
            }
        }

        public OperationResult<string> Delete(int customerId)
        {
            // This is a soft delete: the row stays, so invoices keep their customer.
            var customer = _dbContext.Customers.FirstOrDefault(c => c.Id == customerId);
            // This read is tracked, so setting IsActive and DeletedOn is enough for SaveChanges to
            // write them.
            if (customer != null)
            {
                customer.IsActive = false;
                customer.DeletedOn = DateTime.Now;
                _dbContext.SaveChanges();
            }
            else return new OperationResult<string>(false, SD.errorCustomerNotFound, string.Empty);

            return new OperationResult<string>(true, string.Empty, string.Empty);
        }
    }
}
