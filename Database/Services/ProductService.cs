/*
 * Lists, reads, adds, updates and soft-deletes products through a context the service creates for
 * itself. Add and Update first reject a product whose Code is already used by another row. Both
 * also catch any exception and turn it into a failed OperationResult carrying Product.Init() and
 * the error text. Delete only clears IsActive and stamps DeletedOn, so the row stays and still
 * counts in the duplicate-code check.
 */
using Billing_Win_App.Database.DataContext;
using Billing_Win_App.Database.DB_Entities;
using Billing_Win_App.Models;
using Billing_Win_App.Utils;
using Microsoft.EntityFrameworkCore;

namespace Billing_Win_App.Database.Services
{
    class ProductService
    {
        private readonly CalneDorDbContext _dbContext;

        public ProductService()
        {
            _dbContext = new CalneDorDbContext();
        }

        /// <summary>
        /// A blank search filters active rows in the database, newest EnteredOn first. Otherwise
        /// the text is trimmed and lowercased, then matched as a substring of the code, the name,
        /// the price's ToString text, or the optional type, manufacturer and description, with
        /// nulls treated as empty.
        /// </summary>
        public IEnumerable<Product> GetAll(string searchString = "")
        {
            var products = new List<Product>();

            if (string.IsNullOrWhiteSpace(searchString))
            {
                products = [.. _dbContext.Products.Where(x => x.IsActive)
                                                   .AsNoTracking()
                                                   .OrderByDescending(x => x.EnteredOn)];
            }
            else
            {
                // Because filtering happens after AsEnumerable, every product row, inactive ones
                // included, is loaded before IsActive and the text match are applied.
                searchString = searchString.Trim().ToLower();
                // EF Core 3.1 cannot translate decimal.ToString() for SQLite, so the filter runs
                // on the loaded rows.
                products = [.. _dbContext.Products.AsNoTracking().AsEnumerable()
                                                .Where(p => p.IsActive
                                                        && (p.Code.Trim().ToLower().Contains(searchString)
                                                            || p.Name.Trim().ToLower().Contains(searchString)
                                                            || p.Price.ToString().Contains(searchString)
                                                            || (p.Type ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            || (p.Manufacturer ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            || (p.Description ?? string.Empty).Trim().ToLower().Contains(searchString)
                                                            ))
                                                .OrderByDescending(x => x.EnteredOn)];
            }

            return products;
        }

        /// <summary>
        /// Untracked lookup by id that ignores IsActive and returns null when no row matches.
        /// </summary>
        public Product? Get(int productId)
        {
            return _dbContext.Products.AsNoTracking().FirstOrDefault(p => p.Id == productId);
        }

        public OperationResult<Product> Add(Product newProduct)
        {
            try
            {
                var checkResult = CheckDuplicateProductCode(newProduct);
                if (!checkResult.Success) return checkResult;

                newProduct.IsActive = true;
                // IsActive is forced to true before the insert, and the returned entity carries
                // the Id assigned on save.
                var prod = _dbContext.Products.Add(newProduct).Entity;
                _dbContext.SaveChanges();

                return new OperationResult<Product>(true, string.Empty, prod);
            }
            catch (Exception ex)
            {
                return new OperationResult<Product>(false, SD.textInternalErrorOccurred + Environment.NewLine + "Error Details: " + ex.Message, Product.Init());
            }
        }

        public OperationResult<Product> Update(Product product)
        {
            try
            {
                var checkResult = CheckDuplicateProductCode(product);
                if (!checkResult.Success) return checkResult;

                product.ModifiedOn = DateTime.Now;
                // Update attaches the detached object and marks all its properties modified, so
                // every field is written from the passed product.
                var prod = _dbContext.Products.Update(product).Entity;
                _dbContext.SaveChanges();

                return new OperationResult<Product>(true, string.Empty, prod);
            }
            catch (Exception ex)
            {
                return new OperationResult<Product>(false, SD.textInternalErrorOccurred + Environment.NewLine + "Error Details: " + ex.Message, Product.Init());
            }
        }

        public OperationResult<string> Delete(int productId)
        {
            var prod = _dbContext.Products.FirstOrDefault(p => p.Id == productId);
            if (prod != null)
            {
                prod.IsActive = false;
                prod.DeletedOn = DateTime.Now;
                _dbContext.SaveChanges();
            }
            else return new OperationResult<string>(false, SD.errorProductNotFound, string.Empty);

            return new OperationResult<string>(true, string.Empty, string.Empty);
        }

        /// <summary>
        /// Excluding the product's own Id lets an update keep its code. Editing product 5 with code
        /// P1 passes, while any product with a different Id using P1 fails while product 5 exists.
        /// Inactive products are not excluded from the check.
        /// </summary>
        private OperationResult<Product> CheckDuplicateProductCode(Product product)
        {
            var dbProd = _dbContext.Products.FirstOrDefault(c => c.Code == product.Code && c.Id != product.Id);
            if (dbProd != null) return new OperationResult<Product>(false, "Product with same code already exists" + Environment.NewLine + $"Existing Product: {dbProd.Name} ({dbProd.Code})", Product.Init());
            return new OperationResult<Product>(true, string.Empty, product);
        }
    }
}
