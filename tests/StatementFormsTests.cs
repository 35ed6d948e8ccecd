/*
 * Checks the statement, receipt and mailing-label form models from the static form factory. A
 * statement is built from a summary row with ageing periods, invoice lines that carry discount and
 * payment lines, and activity lines. The tests check the finance charge added to the current
 * period and totals, the billing address, each invoice's running balance, the barcode, and
 * currency or number formatting for the statement's currency. Receipt tests check the amount in
 * words and figures, and label tests check both address lines. Every test starts the factories
 * after its rows are in place.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.MailingLabels;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class StatementFormsTests
    {
        /// <summary>
        /// The as-at date for invoice statements; the activity statement runs from one month before
        /// it to this date.
        /// </summary>
        private static readonly DateTime StatementDate = new DateTime(2026, 9, 30);

        /// <summary>A company whose local currency is the Australian dollar.</summary>
        private static SmallCompany AudCompany()
        {
            // Sets the local currency to AUD through the settings row's BusinessObject, so a
            // statement can tell whether its own currency is the local one.
            var company = new SmallCompany();
            var currency = InMemoryHost.Row<ICurrencyFormat>(new { CurrencyCode = "AUD" });
            company.Host.Context["CompanySettings"] = InMemoryHost.Row<IUICompanySettings>(new { BusinessObject = InMemoryHost.Row<IIntCompanySettings>(new { LocalCurrencyFormat = currency }) });
            return company;
        }

        private static IFrmInvoicePaymentLines Applied(int day, decimal amount)
        {
            // Builds an applied discount or payment line on the given day, with a fixed memo and
            // invoice reference.
            return InMemoryHost.Row<IFrmInvoicePaymentLines>(new { Date = new DateTime(2026, 9, day), Amount = amount, Memo = "applied", InvoicePO = "I-1" });
        }

        private static IFrmStatementInvoiceSummary Statement(object values)
        {
            return InMemoryHost.Row<IFrmStatementInvoiceSummary>(values);
        }

        [Fact]
        public void InvoiceAndActivityStatementsAgeTheBalanceAndListTheTransactions()
        {
            var company = AudCompany();
            // The company row already in the host is changed in place. Start comes later, so the
            // models see the payee number.
            company.Host.Rows.OfType<ICompany>().Single().PayeeNumber = "12345678";
            company.Host.Put(Statement(new
            {
                Id = 51, ContactName = "Ann", Current = 380m, Period1 = 200m, Period2 = 0m, Period3 = 50m, FinanceCharges = 12.5m, IncTotal = 630m, CurrentBalance = 630m,
                CardAddress1 = InMemoryHost.Row<IFrmCardAddress>(new { Address = "3 Quay Rd" }),
                FrmStmtsInvoiceLines = new[]
                {
                    InMemoryHost.Row<IFrmStmtsInvoiceLines>(new { Id = 1, Invoice = "90", Date = new DateTime(2026, 9, 1), IncCharges = 500m, BalanceDue = 380m, DiscountLines = new[] { Applied(5, 20m) }, PaymentLines = new[] { Applied(9, 100m) } })
                },
                ActivityLines = new[] { InMemoryHost.Row<IFrmStatementActivityLines>(new { Id = 1, StatementRef = "90" }), InMemoryHost.Row<IFrmStatementActivityLines>(new { Id = 2 }) }
            }));
            company.Start();

            // The fifth flag adds the 12.5 finance charge: Current becomes 380 + 12.5 = 392.5 and
            // IncTotal 630 + 12.5 = 642.5, while Period3 stays at 50.
            var statement = FormDataModelFactory.GetStatementsInvoiceDataModel(new[] { 51 }, StatementDate, true, false, true, true).Single();
            Assert.Equal("7490000000123456789060064250", statement.Barcode); // read before IncTotal
            Assert.Equal(392.5m.ToString("C2"), statement.Current);
            Assert.Equal(50m.ToString("C2"), statement.Period3);
            Assert.Equal(642.5m.ToString("C2"), statement.IncTotal);
            // The billing address is the contact name and the first card address joined by
            // Environment.NewLine.
            Assert.Equal("Ann" + Environment.NewLine + "3 Quay Rd", statement.BillingAddress);
            // The invoice expands into three lines with a running balance: 500 for the invoice,
            // 480 after the 20 discount and 380 after the 100 payment, which matches its
            // BalanceDue.
            Assert.Equal(new decimal?[] { 500m, 480m, 380m }, statement.FrmStmtsInvoiceLines.Select(l => l.Balance));
            // Only the discount line shows its amount as discounts applied. The invoice and
            // payment lines leave it null.
            Assert.Equal(new[] { null, 20m.ToString("C2"), null }, statement.FrmStmtsInvoiceLines.Select(l => l.PaymentDiscountsApplied));

            // No finance charge appears here: Current stays 380 and CurrentBalance 630. Both
            // activity lines are kept, even the one without a statement reference.
            var activity = FormDataModelFactory.GetStatementsActivityDataModel(new[] { 51 }, StatementDate.AddMonths(-1), StatementDate, true, false, false).Single();
            Assert.Equal("7490000000123456789060063000", activity.Barcode);
            Assert.Equal(630m.ToString("C2"), activity.CurrentBalance);
            Assert.Equal(380m.ToString("C2"), activity.Current);
            Assert.Equal(2, activity.ActivityLines.Count());
        }

        [Fact]
        public void ReceiptsAndMailingLabelsWrapTheirRows()
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IFrmReceiptsSummary>(new { Id = 61, Payor = "Harbour Cafe", AmountReceived = 240.9m, ReceiptsLines = new[] { InMemoryHost.Row<IFrmReceiptsLines>(new { Id = 1 }) } }),
                InMemoryHost.Row<IFrmMailingLabelSummary>(new { Id = 71, Name = "Harbour Cafe", CardAddress1 = InMemoryHost.Row<IFrmCardAddress>(new { Address = "3 Quay Rd" }), CardAddress2 = InMemoryHost.Row<IFrmCardAddress>(new { Address = "PO Box 9" }) }));
            company.Start();

            var receipt = FormDataModelFactory.GetReceiptsDataModal(new[] { 61 }).Single();
            // 240.9 is spelled out with the cents as a fraction. The figures version ends with the
            // currency word "Dollars".
            Assert.Equal("Two hundred forty and 90/100", receipt.AmountInEnglish);
            Assert.EndsWith("240 and 90/100 Dollars", receipt.AmountInNumeric);
            Assert.Single(receipt.ReceiptsLines);

            var label = FormDataModelFactory.GetMailingLabelSummaryDM(new[] { 71 }).Single();
            Assert.Equal("Harbour Cafe", label.Name);
            // FirstAddress and SecondAddress are taken from CardAddress1 and CardAddress2.
            Assert.Equal("3 Quay Rd", label.FirstAddress);
            Assert.Equal("PO Box 9", label.SecondAddress);
        }

        [Fact]
        public void StatementReceiptAndLabelPreviewsShowTheDummyRows()
        {
            // The preview dummies come from a started factory with no statement, receipt or label
            // rows. The label dummy uses the caption "Name from Card" as its name.
            AudCompany().Start();

            Assert.NotEmpty(FormDataModelFactory.GetStatementsInvoiceDummayDataModel().FrmStmtsInvoiceLines);
            Assert.NotEmpty(FormDataModelFactory.GetStatementsActivityDummyDataModel().ActivityLines);
            Assert.NotEmpty(FormDataModelFactory.GetReceiptsDummyDataModel().ReceiptsLines);
            Assert.Equal("Name from Card", FormDataModelFactory.GetMailingLabelSummaryDummyDM().Name);
        }

        /// <summary>
        /// No currency code and AUD both count as local and use C2, while NZD uses N2 numbers. The
        /// 12.5 finance charge is added to Current 380 only when the flag is set, giving 392.5.
        /// Period1 stays 200 in either case.
        /// </summary>
        [Theory]
        [InlineData(null, false, "C2", 380)]
        [InlineData("AUD", true, "C2", 392.5)]
        [InlineData("NZD", false, "N2", 380)]
        [InlineData("NZD", true, "N2", 392.5)]
        public void StatementAgeingAddsFinanceChargesToTheCurrentPeriodInTheStatementCurrency(string currencyCode, bool addFinanceCharge, string format, double current)
        {
            var company = AudCompany();
            company.Host.Put(Statement(new { Id = 51, CurrencyCode = currencyCode, Current = 380m, FinanceCharges = 12.5m, Period1 = 200m }));
            company.Start();

            var statement = FormDataModelFactory.GetStatementsInvoiceDataModel(new[] { 51 }, StatementDate, true, false, addFinanceCharge, false).Single();

            Assert.Equal(((decimal)current).ToString(format), statement.Current);
            Assert.Equal(200m.ToString(format), statement.Period1);
        }
    }
}
