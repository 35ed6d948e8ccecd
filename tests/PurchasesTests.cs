/*
 * Checks the purchase report view models that the static report factory builds from in-memory host
 * rows. These cover the purchase register, payables ageing summary and detail, reportable
 * contractor payments, bill transactions and supplier purchase summaries. Every test puts rows
 * into a fresh SmallCompany, starts the factories on it, and requests models over a fixed range or
 * as at its end. It then checks derived values such as balances, groups, due-date marks and the
 * choice between local and foreign amounts.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Cards;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    /// <summary>Job 10, purchases.</summary>
    public class PurchasesTests
    {
        /// <summary>
        /// One reporting range shared by every request in this class; ageing requests use its end
        /// as the as-at date.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);

        [Fact]
        public void PurchaseReportsWrapTheHostRows()
        {
            var company = new SmallCompany();
            // Register rows come wrapped in a composite whose Records list holds the detail rows,
            // and the factory yields one model per record.
            company.Host.Put(
                InMemoryHost.Row<IRptPurchaseRegisterDetailComposite>(new { Records = new[] { InMemoryHost.Row<IRptPurchaseRegisterDetail>(new { Id = 5, PurchaseNo = "00042", TotalAmountValue = SmallCompany.Amount(550m), AppliedAmountValue = SmallCompany.Amount(200.004m) }) } }),
                InMemoryHost.Row<IRptPayablesAgeingSummary>(new { Id = 8, CardName = "Hobart Timber", Period2 = 640m, TotalAmountDue = 640m }),
                InMemoryHost.Row<IContractorPaymentsTransaction>(new { SupplierName = "Derwent Electrical", PurchaseValueTotal = 1100m, PurchaseTaxTotal = 100m }));
            company.Start();

            var purchase = RFDataViewModelFactory.GetPurchaseRegisterDetailViewModels(From, To).Single();
            var ageing = RFDataViewModelFactory.GetPayablesAgeingSummaryDataModels(To, false, false).Single();
            var reportable = RFDataViewModelFactory.GetReportablePaymentsViewModels(From, To).Single();

            Assert.Equal("00042", purchase.PurchaseNo);
            // Balance due is total less applied: 550 - 200.004 = 349.996, which the model shows
            // rounded to 350.
            Assert.Equal(350m, purchase.BalanceDue);
            Assert.Equal("Hobart Timber", ageing.CardName);
            // Ageing periods are also offered as strings in the current culture's "c" format.
            Assert.Equal(640m.ToString("c"), ageing.Period2String);
            Assert.Equal("Derwent Electrical", reportable.SupplierName);
            // Amount paid equals PurchaseValueTotal 1100 as given, not that value plus the 100 of
            // PurchaseTaxTotal.
            Assert.Equal(1100m, reportable.AmountPaid);
            // The row sets no supplier, yet the model still exposes a Supplier whose
            // CurrentBalance is 0.
            Assert.Equal(0m, reportable.Supplier.CurrentBalance);
        }

        [Fact]
        public void BillTransactionsOfOneBillFallInOneGroup()
        {
            var company = new SmallCompany();
            // Both transactions share ParentBusinessEventId 10 and PurchaseNo though their own
            // event ids differ, and the grouping puts them under one BillTransactionsGroup.
            company.Host.Put(
                InMemoryHost.Row<IRptPurchaseBillTransactions>(new { Id = 1, BusEventId = 11, ParentBusinessEventId = 10, PurchaseNo = "00000010" }),
                InMemoryHost.Row<IRptPurchaseBillTransactions>(new { Id = 2, BusEventId = 12, ParentBusinessEventId = 10, PurchaseNo = "00000010" }));
            company.Start();

            Assert.Single(RFDataViewModelFactory.GetPurchaseBillTransactionsViewModels(From, To, 0, null).GroupBy(t => t.BillTransactionsGroup));
        }

        // Ageing detail groups a bill by the sign of its balance (0 owing, 1 credit, 2 settled), marks an overdue
        // due date with "*", and shows the bill's original amount without tax and freight.
        [Theory]
        [InlineData(300, 0, true, " *")]
        [InlineData(300, 0, false, "")]
        [InlineData(-50, 1, true, null)]
        [InlineData(0, 2, true, null)]
        public void PayablesAgeingDetailGroupsByBalanceAndMarksOverdue(int balance, short status, bool overdue, string mark)
        {
            // The bill line's due date. An OverdueDate one day later marks the bill overdue, while
            // an OverdueDate equal to it does not.
            var due = new DateTime(2026, 9, 30);
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptPayablesAgeingDetail>(new
            {
                Id = 8,
                OverdueDate = overdue ? due.AddDays(1) : due,
                AgeingDetailBillLines = InMemoryHost.Row<IRptPayablesAgeingDetailBillLine>(new { Id = 21, BalanceDue = (decimal)balance, DueDate = due, OriginalAmount = 330m, TaxAmount = 30m, FreightAmount = (decimal?)20m }),
            }));
            company.Start();

            var detail = RFDataViewModelFactory.GetPayablesAgeingDetailDataModels(To, false, false).Single();

            // Balance 300 gives status 0, -50 gives 1 and 0 gives 2. Only status 0 shows a
            // formatted due date, and an overdue one gets " *" after the short date.
            Assert.Equal(status, detail.OpenStatus);
            // The original amount excludes tax and freight: 330 - 30 - 20 = 280.
            Assert.Equal(280m, detail.OriginalAmount);
            Assert.Equal(mark == null ? string.Empty : due.ToShortDateString() + mark, detail.FormattedDueDate);
        }

        // Payables show the supplier's own currency ("originating") only for a supplier with a foreign currency.
        [Theory]
        [InlineData(false, 500, 1000)]
        [InlineData(true, 400, 800)]
        public void PayablesOriginatingAmountsFollowTheSupplierCurrency(bool foreign, double period1, double totalDue)
        {
            // Multi-currency is on, and the local code AUD comes from the LocalCurrencyFormat set
            // directly on the CompanySettings row.
            var company = new SmallCompany(multiCurrency: true);
            company.Host.Context["CompanySettings"] = InMemoryHost.Row<IUICompanySettings>(new { LocalCurrencyFormat = InMemoryHost.Row<ICurrencyFormat>(new { CurrencyCode = "AUD" }) });
            company.Host.Put(InMemoryHost.Row<IRptPayablesAgeingSummary>(new
            {
                Id = 8,
                ForeignCurrency = foreign ? InMemoryHost.Row<IRptForeignCurrency>(new { ForeignCurrencyId = 4, ForeignCurrencyCode = "NZD" }) : null,
                Period1 = 500m, Period1Foreign = 400m, TotalAmountDue = 1000m, TotalAmountDueForeign = 800m,
            }));
            company.Start();

            var ageing = RFDataViewModelFactory.GetPayablesAgeingSummaryDataModels(To, false, false).Single();

            // Without a foreign currency, the originating figures are the local 500 and 1000 and
            // the code is AUD. With NZD they are the foreign 400 and 800.
            Assert.Equal((decimal)period1, ageing.Period1Originating);
            Assert.Equal((decimal)totalDue, ageing.TotalAmountDueOriginating);
            Assert.Equal(foreign ? "NZD" : "AUD", ageing.CurrencyCode);
        }
        // A supplier purchase shows its foreign figures only when it has a foreign currency (an id of 0 is the local one).
        [Theory]
        [InlineData(null, 500, 380)]
        [InlineData(0, 500, 380)]
        [InlineData(4, 400, 299.75)]
        public void SupplierPurchaseAmountsFollowThePurchaseCurrency(int? currencyId, double total, double balance)
        {
            // Currency ids null and 0 both count as local, so both cases expect the same figures.
            var company = new SmallCompany(multiCurrency: true);
            company.Host.Put(InMemoryHost.Row<IRptSupplierPurchasesSummary>(new
            {
                Id = 9,
                Status = PurchaseReportStatus.Open,
                ForeignCurrencyId = currencyId,
                TotalAmountValue = 500m, AppliedAmountValue = 120m,
                TotalAmountForeign = (decimal?)400m, AppliedAmountForeign = (decimal?)100.25m,
            }));
            company.Start();

            var purchase = RFDataViewModelFactory.GetSupplierPurchaseSummaryViewModels(From, To, PurchaseReportStatus.Open, new int[0]).Single();

            // Local: total 500 and balance 500 - 120 = 380. Foreign id 4: total 400 and balance
            // 400 - 100.25 = 299.75.
            Assert.Equal((decimal)total, purchase.TotalAmount);
            Assert.Equal((decimal)balance, purchase.BalanceDue);
        }
    }
}
