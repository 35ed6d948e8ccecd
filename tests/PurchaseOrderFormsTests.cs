/*
 * Checks the purchase-order form models that the static form factory builds from rows put into an
 * in-memory host. Each test builds a SmallCompany, puts order rows into it and calls Start so the
 * factory reads that company. It then asks the factory for models by purchase status and id, and
 * compares their formatted strings. The tests cover item, service and professional layouts,
 * preview dummies, purchase type names, the status-to-form-type mapping, currency formatting of
 * totals, and a repository that refuses requests after Clean.
 */
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.Core.Exceptions;
using VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class PurchaseOrderFormsTests
    {
        /// <summary>
        /// Builds an item order line whose Id and LineNumber both equal the given number, so a test
        /// can fix the place each line should take.
        /// </summary>
        private static IFrmItemPurchaseOrderLine Line(int number, string description)
        {
            return InMemoryHost.Row<IFrmItemPurchaseOrderLine>(new { Id = number, LineNumber = number, Description = description });
        }

        [Fact]
        public void PurchaseOrdersOfEachLayoutWrapTheirLinesTaxAndTotals()
        {
            var company = new SmallCompany();
            // The item order splits its lines between PurchaseOrderLines (numbers 1 and 3) and
            // PurchaseOrderHybridLines (number 2). The expected order Beans, Freight, Cups shows
            // both lists merged and sorted by line number.
            company.Host.Put(
                InMemoryHost.Row<IFrmItemPurchaseOrder>(new
                {
                    Id = 21, PurchaseType = "1", Total = 1100m, TaxSubtotal = 100m,
                    PurchaseOrderLines = new[] { Line(1, "Beans"), Line(3, "Cups") },
                    PurchaseOrderHybridLines = new[] { Line(2, "Freight") },
                    TaxLines = new[] { InMemoryHost.Row<IFrmPurchaseOrderTaxLine>(new { TaxCodeType = (int)TaxCodeType.GoodsAndServicesTax, TaxRate = 10d }) }
                }),
                InMemoryHost.Row<IFrmServicePurchaseOrder>(new { Id = 22, Total = 220m, PurchaseOrderLines = new[] { InMemoryHost.Row<IFrmServicePurchaseOrderLine>(new { Id = 1, Description = "Cleaning" }) } }),
                InMemoryHost.Row<IFrmProfessionalPurchaseOrder>(new { Id = 23, Total = 330m, PurchaseOrderLines = new[] { InMemoryHost.Row<IFrmProfessionalPurchaseOrderLine>(new { Id = 1, Description = "Audit" }) } }));
            // Start follows Put, so the factories are initialised on a company that already holds
            // the rows.
            company.Start();
            var status = FormPurchaseStatus.PurchaseOrder;

            var item = FormDataModelFactory.GetPurchaseOrderItemDataModel(status, new[] { 21 }).Single();
            Assert.Equal(new[] { "Beans", "Freight", "Cups" }, item.PurchaseOrderLines.Select(l => l.Description));
            // Totals come back as strings in the current culture's C2 format, so the expected
            // values are formatted the same way rather than written as fixed text.
            Assert.Equal(1100m.ToString("C2"), item.Total);
            Assert.Equal(100m.ToString("C2"), item.TaxSubtotal);
            // PurchaseType "1" becomes "Order". COD and Prepaid are not set on the row and come
            // back as empty strings, not null.
            Assert.Equal("Order", item.PurchaseType);
            Assert.Equal(new[] { string.Empty, string.Empty }, new[] { item.COD, item.Prepaid });
            // The host row holds a tax rate of 10 and the model gives 0.1, so the rate arrives
            // divided by 100.
            Assert.Equal(0.1d, item.TaxLines.Single().TaxRate);

            var service = FormDataModelFactory.GetServicePurchaseOrderDataModel(status, new[] { 22 }).Single();
            Assert.Equal(220m.ToString("C2"), service.Total);
            Assert.Equal("Cleaning", service.PurchaseOrderLines.Single().Description);

            var professional = FormDataModelFactory.GetProfessionalPurchaseOrderDataModel(status, new[] { 23 }).Single();
            Assert.Equal(330m.ToString("C2"), professional.Total);
            Assert.Equal("Audit", professional.PurchaseOrderLines.Single().Description);
        }

        [Fact]
        public void PurchaseOrderPreviewsShowTheDummyOrder()
        {
            new SmallCompany().Start();

            // Preview dummies need only a started factory and no host rows, and each layout's
            // dummy carries at least one line.
            Assert.NotEmpty(FormDataModelFactory.GetPurchaseOrderItemDummyDataModel().PurchaseOrderLines);
            Assert.NotEmpty(FormDataModelFactory.GetServicePurchaseOrderDummyDataModel().PurchaseOrderLines);
            Assert.NotEmpty(FormDataModelFactory.GetProfessionalPurchaseOrderDummyDataModel().PurchaseOrderLines);
            // The item dummy shows the literal caption "Purchase Type" in place of a type name.
            Assert.Equal("Purchase Type", FormDataModelFactory.GetPurchaseOrderItemDummyDataModel().PurchaseType);
        }

        [Fact]
        public void PurchaseOrdersOfACleanedRepositoryAreRefused()
        {
            // Builds the repository directly on a data context without Start, so only this
            // instance is cleaned and the static factories are left as they were.
            var repository = new FormDataModelRepository(new RFCompanyDataContext(new SmallCompany().Host.ViewPresenter));
            repository.Clean();

            // After Clean, both real and dummy requests throw RFException, even for ids that no
            // host row holds.
            Assert.Throws<RFException>(() => repository.GetPurchaseOrderItemDataModel(FormPurchaseStatus.PurchaseOrder, new[] { 21 }));
            Assert.Throws<RFException>(() => repository.GetPurchaseOrderItemDummyDataModel());
            Assert.Throws<RFException>(() => repository.GetServicePurchaseOrderDataModel(FormPurchaseStatus.PurchaseOrder, new[] { 22 }));
        }

        /// <summary>
        /// The cast value 9 maps to PurchaseOrderFormType.None rather than throwing.
        /// </summary>
        [Theory]
        [InlineData(FormPurchaseStatus.PurchaseOrder, PurchaseOrderFormType.PurchaseOrder)]
        [InlineData(FormPurchaseStatus.PurchaseQuote, PurchaseOrderFormType.PurchaseQuote)]
        [InlineData((FormPurchaseStatus)9, PurchaseOrderFormType.None)]
        public void PurchaseOrderTypeFollowsThePurchaseStatus(FormPurchaseStatus status, PurchaseOrderFormType expected)
        {
            new SmallCompany().Start();

            Assert.Equal(expected, FormDataModelFactory.GetPurchaseOrderType(status));
        }

        /// <summary>
        /// Purchase type "2" names a quote and "1" an order. For "0" the balance's sign decides: 5
        /// gives "Bill" and -5 gives "Debit".
        /// </summary>
        [Theory]
        [InlineData("2", 0, "Quote")]
        [InlineData("1", 0, "Order")]
        [InlineData("0", 5, "Bill")]
        [InlineData("0", -5, "Debit")]
        public void PurchaseTypeNamesQuoteOrderBillOrDebit(string purchaseType, int balance, string expected)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IFrmServicePurchaseOrder>(new { Id = 22, PurchaseType = purchaseType, Balance = (decimal)balance }));
            company.Start();

            Assert.Equal(expected, FormDataModelFactory.GetServicePurchaseOrderDataModel(FormPurchaseStatus.PurchaseOrder, new[] { 22 }).Single().PurchaseType);
        }

        /// <summary>
        /// With no foreign currency id, Total uses the local 1100 in C2. With id 4 it uses
        /// TotalForeign 25 in N2, a plain number without a currency symbol. The tax subtotal is 20
        /// in both fields, so only its format differs between the cases.
        /// </summary>
        [Theory]
        [InlineData(null, "C2", 1100, 20)]
        [InlineData(4, "N2", 25, 20)]
        public void PurchaseOrderTotalsShowLocalAmountsAsCurrencyAndForeignAmountsAsNumbers(int? foreignCurrencyId, string format, int expectedTotal, int expectedTaxSubtotal)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IFrmServicePurchaseOrder>(new { Id = 22, PurchaseType = "1", ForeignCurrencyId = foreignCurrencyId, Total = 1100m, TotalForeign = 25m, TaxSubtotal = 20m, TaxSubtotalForeign = 20m }));
            company.Start();

            var order = FormDataModelFactory.GetServicePurchaseOrderDataModel(FormPurchaseStatus.PurchaseOrder, new[] { 22 }).Single();

            Assert.Equal(((decimal)expectedTotal).ToString(format), order.Total);
            Assert.Equal(((decimal)expectedTaxSubtotal).ToString(format), order.TaxSubtotal);
        }
    }
}
