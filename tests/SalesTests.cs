/*
 * Checks that the static RFDataViewModelFactory turns report rows seeded into an in-memory host
 * into the expected sales view models. Each test builds a SmallCompany, puts interface rows into
 * its Host, calls Start, and only then queries the factory and asserts on the result. The facts
 * cover totals, labels and grouping. The theories trace which currency figure is shown, how ageing
 * detail is grouped and marked, and when an item margin appears.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Report.API.FilterProperties.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    /// <summary>Job 9, sales (the customer sales summary runs in StartTests).</summary>
    public class SalesTests
    {
        /// <summary>
        /// One financial year used as the report range. The FY comparison test shifts both ends
        /// back a year for the prior period.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);

        /// <summary>
        /// Builds an amount whose Value and ValueInLocalCurrency differ, with an optional foreign
        /// currency id, so a currency theory can tell which figure the view model picked.
        /// SmallCompany.Amount serves where the currency does not matter.
        /// </summary>
        private static IAmount Amount(decimal value, decimal local, int? currencyId)
        {
            return InMemoryHost.Row<IAmount>(new { Value = value, ValueInLocalCurrency = local, ForeignCurrencyId = currencyId });
        }

        [Fact]
        public void SalesReportsWrapTheHostRows()
        {
            // A single company is seeded with one row per report, and each factory call below
            // expects exactly one view model back.
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptCustomerSaleDetail>(new { Id = 7, SaleAmount = SmallCompany.Amount(200m), LineAmount = SmallCompany.Amount(200m), LineTaxAmount = SmallCompany.Amount(20m), Job = InMemoryHost.Row<IRptJob>(new { Identifier = "J100" }) }),
                InMemoryHost.Row<IRptCompositeRecords<IRptSalesRegisterDetail>>(new { Records = new[] { InMemoryHost.Row<IRptSalesRegisterDetail>(new { Id = 1, Type = SaleReportType.TimeBilling, SaleAmountValue = SmallCompany.Amount(300m) }) } }),
                InMemoryHost.Row<IRptReceivablesAgeingSummary>(new { Id = 3, CardName = "Harbour Cafe", AccountBalance = SmallCompany.Amount(80m), TotalAmountDue = SmallCompany.Amount(80m), Period1 = SmallCompany.Amount(80m) }),
                InMemoryHost.Row<IRptCustomerAnalyseSalesFYComparison>(new { Id = 3, TotalSalesValue = SmallCompany.Amount(1000m), SelectedYearTotalSalesValue = SmallCompany.Amount(800m) }));
            company.Start();

            // The two empty arrays pass no ids, so nothing is narrowed by them.
            var line = RFDataViewModelFactory.GetCustomerSaleDetailViewModels(From, To, SaleReportStatus.Open, new int[0], new int[0]).Single();
            var register = RFDataViewModelFactory.GetSalesRegisterDetailViewModels(From, To).Single();
            var ageing = RFDataViewModelFactory.GetReceivablesAgeingSummaryDataModels(To, false, false, null).Single();
            var lastYear = RFDataViewModelFactory.GetCustomerAnalyseSalesFYComparisonViewModels(From, To, From.AddYears(-1), To.AddYears(-1)).Single();

            // The 200 line amount plus the 20 line tax gives 220, so LineTotalAmount is expected
            // to add the tax onto the line.
            Assert.Equal(220m, line.LineTotalAmount);
            Assert.Equal("J100", line.Job.Identifier);
            // The TimeBilling enum value is expected to reach the view as spaced text, not as the
            // enum name.
            Assert.Equal("Time Billing", register.Layout);
            Assert.Equal(300m, register.SaleAmount);
            Assert.Equal("Harbour Cafe", ageing.CardName);
            // The expected string uses the current culture's "c" format rather than a literal, so
            // the test holds under any culture.
            Assert.Equal(80m.ToString("c"), ageing.Period1String);
            // The total of 1000 less the selected-year 800 gives an AmountDifferent of 200.
            Assert.Equal(200m, lastYear.AmountDifferent);
        }

        [Fact]
        public void InvoiceTransactionsOfOneInvoiceFallInOneGroup()
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptSalesInvoiceTransactions>(new { Id = 1, BusEventId = 11, ParentBusinessEventId = 10, InvoiceNo = "00000010", Card = InMemoryHost.Row<IRptCardSummary>(), InvoiceAmount = SmallCompany.Amount(110m) }),
                InMemoryHost.Row<IRptSalesInvoiceTransactions>(new { Id = 2, BusEventId = 12, ParentBusinessEventId = 10, InvoiceNo = "00000010", Card = InMemoryHost.Row<IRptCardSummary>(), InvoiceAmount = SmallCompany.Amount(110m) }));
            company.Start();

            // Both transactions have their own BusEventId but share ParentBusinessEventId 10 and
            // InvoiceNo "00000010". Exactly one group is therefore expected.
            Assert.Single(RFDataViewModelFactory.GetSalesInvoiceTransactionsViewModels(From, To, null).GroupBy(t => t.InvoiceTransactionsGroup));
        }

        // A sale line shows its foreign amount only when the sale is in a foreign currency, and its Value when the foreign figure is missing.
        [Theory]
        [InlineData(null, null, 150)]
        [InlineData(4, 90.0, 90)]
        [InlineData(4, null, 100)]
        public void CustomerSaleDetailLineAmountFollowsTheSaleCurrency(int? currencyId, double? lineForeign, double expected)
        {
            // Multi-currency is switched on so the foreign-currency branch can be reached. The
            // three cases trace as follows: no currency shows the local 150; currency 4 with a
            // foreign 90 shows 90; currency 4 with no foreign figure falls back to the Value of
            // 100.
            var company = new SmallCompany(multiCurrency: true);
            company.Host.Put(InMemoryHost.Row<IRptCustomerSaleDetail>(new
            {
                Id = 7,
                SaleAmount = Amount(100m, 150m, currencyId),
                LineAmount = Amount(100m, 150m, currencyId),
                LineAmountForeign = (decimal?)lineForeign,
                LineTaxAmount = Amount(0m, 0m, currencyId),
            }));
            company.Start();

            var line = RFDataViewModelFactory.GetCustomerSaleDetailViewModels(From, To, SaleReportStatus.Open, new int[0], new int[0]).Single();

            // The expected value arrives as a double because decimal cannot be an attribute
            // argument, so it is cast back here.
            Assert.Equal((decimal)expected, line.LineAmount);
        }

        // Ageing detail groups an invoice by the sign of its balance (0 owing, 1 credit, 2 settled) and marks an overdue due date with "*".
        [Theory]
        [InlineData(120, 0, true, "*")]
        [InlineData(120, 0, false, "")]
        [InlineData(-40, 1, true, null)]
        [InlineData(0, 2, true, null)]
        public void ReceivablesAgeingDetailGroupsByBalanceAndMarksOverdue(int balance, short status, bool overdue, string mark)
        {
            // The due date is fixed. An overdue case sets OverdueDate one day after it, and a
            // not-overdue case sets it equal.
            var due = new DateTime(2026, 9, 30);
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptReceivablesAgeingDetail>(new
            {
                Id = 3,
                OverdueDate = overdue ? due.AddDays(1) : due,
                AgeingDetailInvoiceLines = InMemoryHost.Row<IRptReceivablesAgeingDetailInvoiceLine>(new { Id = 11, BalanceDue = SmallCompany.Amount(balance), DueDate = due }),
            }));
            company.Start();

            // For example, a balance of 120 that is overdue gives status 0 and the date followed
            // by " *". A balance of -40 gives 1 and a balance of 0 gives 2, both with an empty due
            // date.
            var detail = RFDataViewModelFactory.GetReceivablesAgeingDetailDataModels(To, false, false, null).Single();

            Assert.Equal(status, detail.OpenStatus);
            // A null mark means the due date is expected to be blank. An empty mark expects the
            // short date alone, and "*" expects it followed by " *".
            Assert.Equal(mark == null ? string.Empty : due.ToShortDateString() + (mark == "*" ? " *" : ""), detail.FormattedDueDate);
        }

        // The ageing summary shows a period in the customer's currency only for a foreign-currency account.
        [Theory]
        [InlineData(null, 130)]
        [InlineData(4, 100)]
        public void ReceivablesAgeingSummaryPeriodsFollowTheAccountCurrency(int? currencyId, double expected)
        {
            var company = new SmallCompany(multiCurrency: true);
            // Without a currency id the period shows the local 130. With currency 4 it shows the
            // Value of 100.
            company.Host.Put(InMemoryHost.Row<IRptReceivablesAgeingSummary>(new { Id = 3, AccountBalance = Amount(100m, 130m, currencyId), Period1 = Amount(100m, 130m, currencyId) }));
            company.Start();

            var ageing = RFDataViewModelFactory.GetReceivablesAgeingSummaryDataModels(To, false, false, null).Single();

            // The same double-to-decimal cast as above, since attribute arguments cannot be
            // decimal.
            Assert.Equal((decimal)expected, ageing.Period1);
        }

        // The item sales summary and detail show a margin only for an inventoried item, and none for a line without an item.
        [Theory]
        [InlineData(true, 50, 25)]
        [InlineData(false, 0, 0)]
        public void ItemSalesShowAMarginOnlyForAnInventoriedItem(bool withItem, int margin, int percent)
        {
            // A null item makes the sale line item-less, which is expected to zero both margin
            // figures.
            var item = withItem ? InMemoryHost.Row<IRptItemSummary>(new { Id = 5, IsInventoried = true }) : null;
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptCompositeRecords<IRptItemSaleSummary>>(new { Records = new[] { InMemoryHost.Row<IRptItemSaleSummary>(new { Id = 1, SaleAmount = SmallCompany.Amount(200m), CostOfSale = 150m, Item = item }) } }),
                InMemoryHost.Row<IRptItemSaleDetail>(new { Id = 2, SaleAmount = SmallCompany.Amount(200m), CostOfSale = 150m, Line = InMemoryHost.Row<IRptItemSaleLine>(new { Item = item }) }));
            company.Start();

            var sale = RFDataViewModelFactory.GetItemSaleSummaryViewModels(From, To, SaleReportStatus.Open, new RfItemSaleSummaryFilterProperties()).Single();
            var detail = RFDataViewModelFactory.GetItemSaleDetailViewModels(From, To, SaleReportStatus.Open).Single();

            // A sale of 200 less a cost of 150 gives a margin of 50, which is 25 percent of the
            // sale. Summary and detail are compared in one array so both are checked together.
            Assert.Equal(new decimal?[] { margin, percent, margin, percent }, new decimal?[] { sale.ProfitMargin, sale.PercentOfProfitMargin, detail.ProfitMargin, detail.PercentOfProfitMargin });
        }
    }
}
