/*
 * Reads and writes invoices, each a header row plus line-item rows linked by InvoiceHeaderId,
 * through a context the service creates for itself. Reads are untracked, so the objects they
 * return are detached. Add and Update save the header first, then stamp it and its Id onto the
 * valid line items and save those in a second call. Delete is a soft delete that clears IsActive.
 */
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Database.DB_Entities;
using Microsoft.EntityFrameworkCore;

namespace Billing_Win_App.Database.Services
{
    class InvoiceService
    {
        private readonly CalneDorDbContext _dbContext;

        public InvoiceService()
        {
            _dbContext = new CalneDorDbContext();
        }

        /// <summary>
        /// A blank or whitespace search returns every active invoice with its customer and line
        /// items, newest EnteredOn first. Otherwise the trimmed, lowercased text is matched as a
        /// substring of the invoice number, customer name or GST/TIN.
        /// </summary>
        public IEnumerable<InvoiceHeader> GetAll(string searchString)
        {
            var invoices = new List<InvoiceHeader>();

            if (string.IsNullOrWhiteSpace(searchString))
            {
                invoices = [.. _dbContext.InvoiceHeaders.Include(i => i.Customer).Include(i => i.InvoiceDetails).Where(x => x.IsActive).AsNoTracking().OrderByDescending(x => x.EnteredOn)];
            }
            else
            {
                searchString = searchString.Trim().ToLower();
                invoices = [.. _dbContext.InvoiceHeaders.Include(i => i.Customer).Include(i => i.InvoiceDetails)
                                          .Where(p => p.IsActive
                                                      && (p.InvoiceNum.Trim().ToLower().Contains(searchString)
                                                          || p.Customer.Name.Trim().ToLower().Contains(searchString)
                                                          || p.Customer.GSTOrTIN.Trim().ToLower().Contains(searchString)))
                                          .AsNoTracking().OrderByDescending(x => x.EnteredOn)];
            }

            return invoices;
        }

        /// <summary>
        /// Includes line items but not Customer, and ignores IsActive, so soft-deleted invoices are
        /// still found by id.
        /// </summary>
        public InvoiceHeader? Get(int invoiceId)
        {
            return _dbContext.InvoiceHeaders.Include(i => i.InvoiceDetails).AsNoTracking().FirstOrDefault(p => p.Id == invoiceId);
        }

        public InvoiceHeader Add(InvoiceHeader newInvoice)
        {
            newInvoice.IsActive = true;
            newInvoice.EnteredOn = DateTime.Now;

            //Fetch customer details
            newInvoice.Customer = _dbContext.Customers.First(x => x.Id == newInvoice.CustomerId);

            //Create invoice
            var invoiceDetails = newInvoice.InvoiceDetails;
            // Emptying the collection keeps the header insert from also inserting the items, which
            // are added only after SaveChanges has given the header its Id.
            newInvoice.InvoiceDetails = [];
            var invoice = _dbContext.InvoiceHeaders.Add(newInvoice).Entity;
            _dbContext.SaveChanges();

            //Add line items
            invoiceDetails = UpdateInvoiceHeaderIdInLineItems(invoiceDetails, invoice);
            _dbContext.InvoiceDetails.AddRange(invoiceDetails);
            _dbContext.SaveChanges();

            return invoice;
        }

        public InvoiceHeader Update(InvoiceHeader invoice)
        {
            invoice.ModifiedOn = DateTime.Now;

            //Update invoice
            var invoiceDetails = invoice.InvoiceDetails;
            // The header is marked modified without its items. Every stored item of this invoice
            // is then deleted and the filtered new set inserted, so line items are replaced
            // wholesale rather than matched.
            invoice.InvoiceDetails = [];
            var updatedInvoice = _dbContext.InvoiceHeaders.Update(invoice).Entity;

            //Delete all line items of current invoice and Add new lineitems
            _dbContext.InvoiceDetails.RemoveRange(_dbContext.InvoiceDetails.Where(i => i.InvoiceHeaderId == updatedInvoice.Id));
            _dbContext.SaveChanges();

            //Add updated lineitems
            invoiceDetails = UpdateInvoiceHeaderIdInLineItems(invoiceDetails, updatedInvoice);
            _dbContext.InvoiceDetails.AddRange(invoiceDetails);
            _dbContext.SaveChanges();

            return updatedInvoice;
        }

        /// <summary>
        /// Keeps items whose ProductId and Quantity are both above zero, so quantities 2, 0 and 5
        /// leave two items. It then loads each remaining item's Product and links the item to the
        /// header. Null input yields an empty list.
        /// </summary>
        private ICollection<InvoiceDetail> UpdateInvoiceHeaderIdInLineItems(ICollection<InvoiceDetail> invoiceDetails, InvoiceHeader invoiceHeader)
        {
            if (invoiceDetails != null && invoiceDetails.Count > 0)
            {
                //Add only items which are valid
                invoiceDetails = invoiceDetails.Where(x => x.ProductId > 0 && x.Quantity > 0).ToList();
                foreach (var invoiceDetail in invoiceDetails)
                {
                    invoiceDetail.Product = _dbContext.Products.First(x => x.Id == invoiceDetail.ProductId);
                    invoiceDetail.InvoiceHeader = invoiceHeader;
                    invoiceDetail.InvoiceHeaderId = invoiceHeader.Id;
                }
            }

            return invoiceDetails ?? [];
        }

        /// <summary>
        /// Loads the tracked header, clears IsActive and stamps DeletedOn, and returns false only
        /// when no invoice has the id.
        /// </summary>
        public bool Delete(int invoiceId)
        {
            var invoice = _dbContext.InvoiceHeaders.FirstOrDefault(p => p.Id == invoiceId);
            if (invoice != null)
            {
                invoice.IsActive = false;
                invoice.DeletedOn = DateTime.Now;
                _dbContext.SaveChanges();
            }
            else return false;

            return true;
        }
    }
}
