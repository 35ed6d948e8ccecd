/*
 * Checks that FormDataModelFactory builds item, service, professional and time-billing invoice
 * models from header rows seeded in an in-memory host, along with their packing slips, labels and
 * payment options. Each test seeds headers with nested lines and tax lines, starts the company,
 * then requests invoices by status and id list. Most money fields come back as strings formatted
 * for the current culture, so the expectations are built with the same ToString formats rather
 * than literals. Two theories call pure helpers directly: the invoice type text and the tax line
 * rate.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling;
using VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class InvoiceFormsTests
    {
        /// <summary>
        /// Builds a tax line whose SalesValue is ten times the tax, so a 21.9 tax gives a 219 sales
        /// value. The rate is in percent, such as 10 for ten percent.
        /// </summary>
        private static IFrmInvoiceTaxLine TaxLine(int type, double rate, decimal tax)
        {
            return InMemoryHost.Row<IFrmInvoiceTaxLine>(new { TaxCodeType = type, TaxRate = rate, TaxTotal = tax, SalesValue = tax * 10 });
        }

        [Fact]
        public void ItemInvoicePackingSlipLabelAndPaymentOptionsWrapTheSale()
        {
            var company = new SmallCompany();
            // Two headers are stored but only id 7 is requested, so Single also proves the factory
            // filters by the given ids. The repeated item BEAN1 checks that duplicate lines stay
            // separate.
            company.Host.Put(InMemoryHost.Row<IFrmItemInvoiceHeader>(new
            {
                Id = 7, InvoiceNo = "00000007", CardName = "Harbour Cafe", InvoiceType = "0", Balance = 240.9m, Total = 240.9m, Tax = 21.9m,
                CardAddress1 = InMemoryHost.Row<IFrmCardAddress>(new { Address = "3 Quay Rd" }),
                ItemInvoiceLines = new[]
                {
                    InMemoryHost.Row<IFrmItemInvoiceLines>(new { Id = 1, MyItemNo = "BEAN1", ExAmount = 130m }),
                    InMemoryHost.Row<IFrmItemInvoiceLines>(new { Id = 2, MyItemNo = "BEAN1", ExAmount = 20m }),
                    InMemoryHost.Row<IFrmItemInvoiceLines>(new { Id = 3, MyItemNo = "FROTH", ExAmount = 89m })
                },
                InvoiceTaxLines = new[] { TaxLine(0, 10d, 21.9m) }
            }), InMemoryHost.Row<IFrmItemInvoiceHeader>(new { Id = 8 }));
            company.Start();

            var invoice = FormDataModelFactory.GetItemInvoiceDataModel(FormInvoiceStatus.Sale_Invoice, new[] { 7 }).Single();
            // Total and Tax come back as currency strings, so the expectation uses the same C2
            // format and follows the test machine's culture.
            Assert.Equal(240.9m.ToString("C2"), invoice.Total);
            Assert.Equal(21.9m.ToString("C2"), invoice.Tax);
            // The mailing address is the card name, a newline, then the first address. Address2
            // ends after the name and newline because no second address row was set.
            Assert.Equal("Harbour Cafe" + Environment.NewLine + "3 Quay Rd", invoice.MailingAddress);
            Assert.Equal("Harbour Cafe" + Environment.NewLine, invoice.Address2);
            // COD and Prepaid are empty strings, not null, when the header sets neither.
            Assert.Equal(new[] { string.Empty, string.Empty }, new[] { invoice.COD, invoice.Prepaid });
            // Lines keep their given order and are not merged by item number.
            Assert.Equal(new[] { "BEAN1", "BEAN1", "FROTH" }, invoice.PrePrintedItemLines.Select(l => l.MyItemNo));
            Assert.Equal(89m.ToString("C2"), invoice.PrePrintedItemLines.Last().ExAmount);
            // The tax line's 10 percent rate is exposed as the fraction 0.1.
            Assert.Equal(0.1d, invoice.InvoiceTaxLines.Single().TaxRate);
            Assert.Equal("00000007", FormDataModelFactory.GetItemPackingSlipInvoiceDataModel(FormInvoiceStatus.Sale_Invoice, new[] { 7 }).Single().InvoiceNo);
            Assert.Equal("00000007", FormDataModelFactory.GetItemLabelInvoiceDataModel(FormInvoiceStatus.Sale_Invoice, new[] { 7 }).Single().InvoiceNo);
            // A template name and the true flag are enough for the payment options model to return
            // invoice 7.
            var template = new FormTemplateDefinition { FormTemplateName = "Pay online" };
            Assert.Equal(7, FormDataModelFactory.GetPaymentOptionsDataModel(FormInvoiceStatus.Sale_Invoice, new[] { 7 }, template, true).Single().Id);
        }

        [Fact]
        public void ServiceProfessionalAndTimeBillingInvoicesWrapTheirLines()
        {
            var company = new SmallCompany();
            // Each invoice kind has its own header interface and line collection, and ids 8, 9 and
            // 10 keep the kinds apart.
            company.Host.Put(
                InMemoryHost.Row<IFrmServiceInvoiceHeader>(new { Id = 8, Total = 550m, ServiceInvoiceLines = new[] { InMemoryHost.Row<IFrmServiceInvoiceLines>(new { Id = 1 }) } }),
                InMemoryHost.Row<IFrmProfessionalInvoiceHeader>(new { Id = 9, Total = 330m, ProfessionalInvoiceLines = new[] { InMemoryHost.Row<IFrmProfessionalInvoiceLines>(new { Id = 1 }), InMemoryHost.Row<IFrmProfessionalInvoiceLines>(new { Id = 2 }) } }),
                InMemoryHost.Row<IFrmTimeBillingInvoiceHeader>(new { Id = 10, Total = 880m, TimeBillingInvoiceLines = new[] { InMemoryHost.Row<IFrmTimeBillingInvoiceLines>(new { Id = 1 }) } }));
            company.Start();
            var status = FormInvoiceStatus.Sale_Invoice;

            var service = FormDataModelFactory.GetServiceInvoiceDataModel(status, new[] { 8 }).Single();
            // The service total is a currency string, while the professional and time-billing
            // totals below stay decimals, so the two kinds of assertion differ.
            Assert.Equal(550m.ToString("C2"), service.Total);
            Assert.Single(service.ServiceLines);
            Assert.Equal(8, FormDataModelFactory.GetServicePackingSlipInvoiceDataModel(status, new[] { 8 }).Single().Id);
            Assert.Equal(8, FormDataModelFactory.GetServiceLabelInvoiceDataModel(status, new[] { 8 }).Single().Id);

            var professional = FormDataModelFactory.GetProfessionalInvoiceDataModel(status, new[] { 9 }).Single();
            Assert.Equal(330m, professional.Total);
            Assert.Equal(2, professional.ProfessionalLines.Count());
            Assert.Equal(9, FormDataModelFactory.GetProfessionalPackingSlipInvoiceDataModel(status, new[] { 9 }).Single().Id);
            Assert.Equal(9, FormDataModelFactory.GetProfessionalLabelInvoiceDataModel(status, new[] { 9 }).Single().Id);

            var timeBilling = FormDataModelFactory.GetTimeBillingInvoiceDataModel(status, new[] { 10 }).Single();
            Assert.Equal(880m, timeBilling.Total);
            Assert.Single(timeBilling.TimeBillingLines);
            Assert.Equal(10, FormDataModelFactory.GetTimeBillingLabelInvoiceDataModel(status, new[] { 10 }).Single().Id);
        }

        [Fact]
        public void InvoicePreviewsShowTheDummySale()
        {
            // A company with no rows is started, so the dummy preview models must supply their own
            // lines and the 99 total.
            new SmallCompany().Start();

            Assert.NotEmpty(FormDataModelFactory.GetItemInvoiceDummyDataModel().PrePrintedItemLines);
            Assert.NotEmpty(FormDataModelFactory.GetServiceInvoiceDummyDataModel().ServiceLines);
            Assert.NotEmpty(FormDataModelFactory.GetProfessionalInvoiceDummyDataModel().ProfessionalLines);
            Assert.NotEmpty(FormDataModelFactory.GetTimeBillingInvoiceDummyDataModel().TimeBillingLines);
            Assert.Equal(99m.ToString("C2"), FormDataModelFactory.GetItemInvoiceDummyDataModel().Total);
        }

        /// <summary>
        /// Null means a local-currency invoice and 3 a foreign one. Local amounts use the currency
        /// format with a symbol, and foreign ones the plain number format. So the total shows as
        /// 240.9 in currency locally and as the number 99.5 for a foreign invoice, and the tax
        /// subtotal follows the same switch.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData(3)]
        public void InvoiceTotalsShowLocalAmountsAsCurrencyAndForeignAmountsAsNumbers(int? foreignCurrencyId)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IFrmItemInvoiceHeader>(new { Id = 7, ForeignCurrencyId = foreignCurrencyId, Total = 240.9m, TotalForeign = 99.5m, TaxSubtotal = 21.9m, TaxSubtotalForeign = 9.05m }));
            company.Start();

            var invoice = FormDataModelFactory.GetItemInvoiceDataModel(FormInvoiceStatus.Sale_Invoice, new[] { 7 }).Single();

            Assert.Equal(foreignCurrencyId.HasValue ? 99.5m.ToString("N2") : 240.9m.ToString("C2"), invoice.Total);
            Assert.Equal(foreignCurrencyId.HasValue ? 9.05m.ToString("N2") : 21.9m.ToString("C2"), invoice.TaxSubtotal);
        }

        /// <summary>
        /// Type "0" splits on the sign of the balance: 10 gives the LT cached amount text and -10
        /// the GT text. "1" and "2" map to order and quote whatever the balance, and an unlisted
        /// code such as "9" gives null.
        /// </summary>
        [Theory]
        [InlineData("0", 10, "Sale Event Applied Amount LT Cached Amount")]
        [InlineData("0", -10, "Sale Event Applied Amount GT Cached Amount")]
        [InlineData("1", 0, "Sale Order")]
        [InlineData("2", 0, "Sale Quote")]
        [InlineData("9", 0, null)]
        public void InvoiceTypeFollowsTheSaleStatusAndTheSignOfTheBalance(string invoiceType, int balance, string expected)
        {
            // GetInvoiceType is called on a fresh model with no company started, so its result
            // comes from its two arguments alone.
            Assert.Equal(expected, new FormInvoiceBaseHeaderDataModel().GetInvoiceType(invoiceType, balance));
        }

        /// <summary>
        /// Rates arrive in percent and come out as fractions, so 10 becomes 0.1. A withholding tax
        /// code flips the sign to -0.1, while code type 0 keeps it positive.
        /// </summary>
        [Theory]
        [InlineData(0, 0.1)]
        [InlineData((int)TaxCodeType.WithholdingTaxSoftware, -0.1)]
        public void TaxLineRatesAreFractionsAndWithholdingRatesAreNegative(int codeType, double expected)
        {
            Assert.Equal(expected, new InvoiceTaxLineDataModel(TaxLine(codeType, 10d, 1m)).TaxRate);
        }
    }
}
