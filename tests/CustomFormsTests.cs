/*
 * Checks that FormDataModelFactory saves, finds, lists, updates and removes custom form templates
 * held as ICustomForm rows in the host. It also checks that removing a form resets the company,
 * user and customer defaults that still name it. The host logs each save or remove call in Saved
 * and Removed, with the member name and arguments, and the tests assert on these logs. The last
 * two tests cover the document size limit and saves that are skipped because data or type is
 * missing.
 */
using System.IO;
using System.Linq;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class CustomFormsTests
    {
        /// <summary>
        /// Both template types belong to the Invoice_Printing category, but they differ in
        /// subcategory, which is the type number itself.
        /// </summary>
        private const int ItemInvoice = (int)FormTemplateType.ItemPreprinted_Invoice;
        private const int ServiceInvoice = (int)FormTemplateType.ServiceInvoiceBasic;

        [Fact]
        public void CustomFormsAreSavedListedUpdatedAndRemoved()
        {
            var company = new SmallCompany();
            // A form that already exists with id 90 in an unrelated category. Forms saved later
            // take ids after it, so "My invoice" becomes 91.
            company.Host.Put(InMemoryHost.Row<ICustomForm>(new { Id = 90, FormName = "Old statement", FormCategory = 5, FormSubCategory = 500 }));
            company.Start();

            // The category is derived from the template type, and the stream's bytes are stored as
            // FormData.
            FormDataModelFactory.SaveCustomForm("My invoice", "with logo", ItemInvoice, new MemoryStream(new byte[] { 1, 2, 3 }));
            FormDataModelFactory.SaveCustomForm("My service", "plain", ServiceInvoice, new MemoryStream(new byte[] { 4 }));

            var saved = FormDataModelFactory.GetCustomFormByNameAndType("My invoice", ItemInvoice);
            Assert.Equal("with logo", saved.Description);
            Assert.Equal((int)FormCategories.Invoice_Printing, saved.FormCategory);
            Assert.Equal(ItemInvoice, saved.FormSubCategory);
            Assert.Equal(new byte[] { 1, 2, 3 }, saved.FormData);
            // Listing by category returns both invoice forms, in the order they were saved.
            Assert.Equal(new[] { "My invoice", "My service" }, FormDataModelFactory.GetCustomFormsByCategory((int)FormCategories.Invoice_Printing).Select(f => f.FormName));
            // The int?[] overload also finds the raw category 5 of the pre-existing form.
            Assert.Equal(new[] { "Old statement" }, FormDataModelFactory.GetCustomFormsByCategory(new int?[] { 5 }).Select(f => f.FormName));
            Assert.Equal(new[] { "My service" }, FormDataModelFactory.GetCustomFormsByType(ServiceInvoice).Select(f => f.FormName));
            Assert.Equal(3, FormDataModelFactory.GetAllCustomForms().Count());

            // Saving again under the same name and type updates the existing row instead of
            // inserting a new one, so the log reads insert, insert, update.
            FormDataModelFactory.SaveCustomForm("My invoice", "new logo", ItemInvoice, new MemoryStream(new byte[] { 9 }));
            Assert.Equal(new[] { "InsertItem", "InsertItem", "UpdateItem" }, company.Host.Saved.Select(c => c.Member));
            Assert.Equal("new logo", FormDataModelFactory.GetCustomFormByNameAndType("My invoice", ItemInvoice).Description);

            FormDataModelFactory.RemoveCustomForm("My invoice", ItemInvoice);
            // Removal passes the row id: 91, the first id after the pre-existing 90.
            Assert.Equal(91, company.Host.Removed.Single().Arguments[0]);
            Assert.Null(FormDataModelFactory.GetCustomFormByNameAndType("My invoice", ItemInvoice));
        }

        [Fact]
        public void RemovedFormIsNoLongerTheDefaultOfTheCompanyTheUserOrTheCustomers()
        {
            var company = new SmallCompany();
            // Two customers, and only one of them prints the form that is about to be removed.
            var customer = InMemoryHost.Row<ICustomer>(new { SellingDetails = InMemoryHost.Row<ICustomerSellingDetails>(new { PrintedForm = "My invoice" }) });
            var other = InMemoryHost.Row<ICustomer>(new { SellingDetails = InMemoryHost.Row<ICustomerSellingDetails>(new { PrintedForm = "Other form" }) });
            company.Host.Put(customer, other, InMemoryHost.Row<IUserPropertyString>(new { Name = "LastInvoiceForm", Value = "My invoice" }));
            // Answers maps the call text GetStoredLastUsedFormsValue(0) to the value it returns.
            // The company reset writes its replacement back into that same entry, which is
            // asserted below.
            company.Host.Answers["GetStoredLastUsedFormsValue(0)"] = "My invoice";
            company.Start();

            // default(CompanyDefaultFormType) is the enum's zero value, matching the 0 in the
            // Answers key.
            FormDataModelFactory.CheckAndResetCompanyDefaultForms(default(CompanyDefaultFormType), "My invoice", "Standard invoice");
            FormDataModelFactory.CheckAndDeleteUserPropertyDefaultForms("LastInvoiceForm", "My invoice");
            FormDataModelFactory.CheckAndResetCustomerSellingDetailsPrintedForms("My invoice");

            Assert.Equal("Standard invoice", company.Host.Answers["GetStoredLastUsedFormsValue(0)"]);
            // The user property that names the removed form is deleted by its property name.
            Assert.Equal("LastInvoiceForm", company.Host.Removed.Single(c => c.Member == "DeleteProperty").Arguments[0]);
            Assert.Null(customer.SellingDetails.PrintedForm);
            Assert.Equal("Other form", other.SellingDetails.PrintedForm);
            // The customer changes are saved through an UpdateItems call.
            Assert.Contains(company.Host.Saved, c => c.Member == "UpdateItems");
        }

        [Fact]
        public void DefaultFormsOtherThanTheRemovedOneStay()
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IUserPropertyString>(new { Name = "LastInvoiceForm", Value = "Other form" }));
            company.Host.Answers["GetStoredLastUsedFormsValue(0)"] = "Other form";
            company.Start();

            // Defaults that name a different form are left unchanged, and nothing is removed.
            FormDataModelFactory.CheckAndResetCompanyDefaultForms(default(CompanyDefaultFormType), "My invoice", "Standard invoice");
            FormDataModelFactory.CheckAndDeleteUserPropertyDefaultForms("LastInvoiceForm", "My invoice");

            Assert.Equal("Other form", company.Host.Answers["GetStoredLastUsedFormsValue(0)"]);
            Assert.Empty(company.Host.Removed);
        }

        [Fact]
        public void CustomFormLargerThanTheDocumentLimitIsRefusedAndNotSaved()
        {
            var company = new SmallCompany().Start();
            // One byte over MaxDocumentDataSize throws HuxleyDataException with
            // FormDataSizeTooLarge and saves nothing. A stream exactly at the limit is saved, so
            // the limit is inclusive.
            var tooLarge = new MemoryStream(new byte[ConfigurationSectionHelper.MaxDocumentDataSize + 1]);

            var error = Assert.Throws<HuxleyDataException>(() => FormDataModelFactory.SaveCustomForm("Huge", "", ItemInvoice, tooLarge));

            Assert.Equal(ExceptionCodes.FormDataSizeTooLarge, error.Code);
            Assert.Empty(company.Host.Saved);
            FormDataModelFactory.SaveCustomForm("Just fits", "", ItemInvoice, new MemoryStream(new byte[ConfigurationSectionHelper.MaxDocumentDataSize]));
            Assert.Single(company.Host.Saved);
        }

        [Fact]
        public void CustomFormWithoutDataOrTypeIsNotSaved()
        {
            var company = new SmallCompany().Start();

            // A null stream or a null type makes the save a silent no-op rather than an error.
            FormDataModelFactory.SaveCustomForm("No data", "", ItemInvoice, null);
            FormDataModelFactory.SaveCustomForm("No type", "", null, new MemoryStream(new byte[] { 1 }));

            Assert.Empty(company.Host.Saved);
        }
    }
}
