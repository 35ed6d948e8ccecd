/*
 * Checks the profit and loss view models that RFDataViewModelFactory builds from host rows, along
 * with subtotal and data models constructed directly from single rows. The first test seeds one
 * row per report type, starts the company and reads each report over one financial year. The
 * others build models without the host. The assertions cover balances, padded and formatted
 * account numbers, the raw material line, budget and prior-year differences, subtotal names and
 * identifiers, and which profit line each account type falls under.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class ProfitAndLossTests
    {
        /// <summary>
        /// A July-to-June financial year. P13 is the default period 13 option, passed to every
        /// report that takes one.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);
        private static readonly Period13Options P13 = default(Period13Options);

        [Fact]
        public void EveryProfitAndLossReportWrapsTheHostRows()
        {
            var company = new SmallCompany();
            var sales = InMemoryHost.Row<IRptProfitAndLossAccrual>(new { Id = 1, Identifier = "4-1000", AccountName = "Sales", AccountType = AccountType.Income, Level = 2, Balance = 5000m });
            var split = InMemoryHost.Row<IRptProfitAndLossAccrual>(new { Id = 3, Identifier = "3-8000", AccountName = "Partner A", AccountType = AccountType.Equity, Level = 2, Balance = 1200m });
            company.Host.Put(
                InMemoryHost.Row<IRptProfitAndLossAccrualComposite>(new { Records = new[] { sales, split }, GrossProfit = 3000m, OperatingProfit = 1500m, NetProfit = 1200m }),
                InMemoryHost.Row<IRptProfitAndLossAccrual>(new { Id = -99999, AccountName = "Stock used", AccountType = AccountType.CostOfSales, Level = 2, Balance = 40m }),
                InMemoryHost.Row<IRptProfitAndLossYearToDate>(new { Id = 4, AccountType = AccountType.Income, SelectedPeriodBalance = 100m, YearToDateBalance = 900m }),
                InMemoryHost.Row<IRptProfitAndLossLastYear>(new { Id = 5, AccountType = AccountType.Income }),
                InMemoryHost.Row<IRptProfitAndLossPercentSalesAnalysis>(new { Id = 6, AccountType = AccountType.Income, SelectedPeriodBalance = 10m }),
                InMemoryHost.Row<IRptProfitAndLossBudget>(new { Id = 7, AccountType = AccountType.Income, SelectedPeriodBalance = 110m, Budgeted = 100m }),
                InMemoryHost.Row<IRptProfitAndLossLastYearAnalysis>(new { Id = 8, AccountType = AccountType.Income, CurrentYearBalance = 80m, LastYearBalance = 100m }),
                InMemoryHost.Row<IRptProfitAndLossMultiPeriodSpreadsheet>(new { Id = 9, AccountType = AccountType.Income, Periods = new[] { 1m, 2m, 3m } }),
                InMemoryHost.Row<IRptProfitAndLossMultiPeriodBudgetSpreadsheet>(new { Id = 10, AccountType = AccountType.Income, Periods = new[] { 7m } }));
            company.Start();

            var accrual = RFDataViewModelFactory.GetProfitAndLossAccrualViewModels(From, To, P13);
            Assert.Equal(new[] { 5000m, 1200m }, accrual.Accruals.Select(a => a.Balance));
            // Level 2 income is padded with three leading spaces, while the equity split line has
            // no padded number.
            Assert.Equal(new[] { "   4-1000", "" }, accrual.Accruals.Select(a => a.PaddedAccountNumber));
            // The split account's number gets a PS- prefix.
            Assert.Equal("PS-3-8000", accrual.Accruals[1].FormattedAccountNumber);
            Assert.Equal(1200m, accrual.NetProfit);

            var cash = RFDataViewModelFactory.GetProfitAndLossCash(From, To, P13).Single(c => c.Id == -99999);
            // The line with id -99999 is flagged and renamed "Raw Material", and its padded number
            // is empty.
            Assert.True(cash.IsRawMaterialAccount);
            Assert.Equal("Raw Material", cash.AccountName);
            Assert.Equal(string.Empty, cash.PaddedAccountNumber);

            // Balances of 100 and 900 count as having a balance; the last-year row, with nothing
            // set, counts as zero.
            Assert.True(RFDataViewModelFactory.GetProfitAndLossYearToDateViewModels(From, To, P13).Single().HasBalance);
            Assert.True(RFDataViewModelFactory.GetProfitAndLossLastYearViewModels(From, To, P13).Single().IsZeroBalance);
            var percent = RFDataViewModelFactory.GetProfitAndLossPercentSalesAnalysisViewModels(From, To, P13).Single();
            Assert.True(percent.HasBalance && !percent.IsZeroBalance);
            var budget = RFDataViewModelFactory.GetProfitAndLossBudgetViewModels(From, To).Single();
            // The budget difference is 110 actual - 100 budgeted = 10, and 10 / 100 gives 10.00%.
            Assert.Equal(10m, budget.AmountDifference);
            Assert.Equal(10m.ToString("N2") + "%", budget.PercentageDifference);
            var lastYear = RFDataViewModelFactory.GetProfitAndLossLastYearAnalysisViewModels(From, To, P13).Single();
            // 80 this year - 100 last year = -20, which is -20.00% of last year.
            Assert.Equal(-20m, lastYear.DifferenceAmount);
            Assert.Equal((-20m).ToString("N2") + "%", lastYear.DifferencePercentage);
            var spreadsheet = RFDataViewModelFactory.GetProfitAndLossMultiPeriodSpreadsheetViewModels(From, To).Single();
            Assert.Equal(9, spreadsheet.Id);
            Assert.Equal(new[] { 1m, 2m, 3m }, spreadsheet.Periods);
            var budgetSheet = RFDataViewModelFactory.GetProfitAndLossMultiPeriodBudgetSpreadsheetViewModels(To).Single();
            Assert.Equal(new[] { 7m }, budgetSheet.Periods);
            // This is expected to be zero even though its one period holds 7. No Total is set
            // here, unlike the subtotal test below, where a Total of 250 clears the flag.
            Assert.True(budgetSheet.IsZeroBalance);
        }

        /// <summary>
        /// A level 1 row keeps its own name and gets the identifier 4-99999999. A deeper row is
        /// named "Total Income" and extends the group number 4-1000 with nines: three at level 2,
        /// and one at level 4 with filter level 2.
        /// </summary>
        [Theory]
        [InlineData(1, 1, "Income", "4-99999999")]
        [InlineData(2, 2, "Total Income", "4-1000999")]
        [InlineData(4, 2, "Total Income", "4-10009")]
        public void SubTotalLineClosesItsGroupWithNameAndNumberOfItsLevel(int level, int filterLevel, string name, string identifier)
        {
            var row = InMemoryHost.Row<IRptProfitAndLossBudget>(new { Id = 4, Identifier = "4-0000", AccountName = "Income", AccountType = AccountType.Income, Level = level, Budgeted = 5m });
            // ChildLevel is set on the source model and must carry over to the subtotal.
            var total = new RFProfitAndLossBudgetSubTotalModel(new RFProfitAndLossBudgetDataModel(row) { ChildLevel = 3 }, "4-1000", filterLevel);

            Assert.True(total.IsSubTotal);
            // The subtotal's id is the row id negated, so 4 becomes -4.
            Assert.Equal(-4, total.Id);
            Assert.Equal(name, total.AccountName);
            Assert.Equal(identifier, total.Identifier);
            Assert.Equal(string.Empty, total.PaddedAccountNumber);
            Assert.Equal(3, total.ChildLevel);
            // Budgeted 5 with no actual balance gives a difference of -5.
            Assert.Equal(-5m, total.AmountDifference);
        }

        [Fact]
        public void SpreadsheetSubTotalKeepsTheTotalOfItsGroup()
        {
            var row = InMemoryHost.Row<IRptProfitAndLossMultiPeriodSpreadsheet>(new { Id = 6, Identifier = "6-0000", AccountName = "Expenses", AccountType = AccountType.Expense, Level = 1 });
            // The Total of 250 on the source model carries over to the subtotal, so the subtotal
            // is not zero balance.
            var total = new RFProfitAndLossMultiPeriodSpreadsheetSubTotalModel(new RFProfitAndLossMultiPeriodSpreadsheetDataModel(row) { Total = 250m }, "6-0000", 2);

            Assert.Equal(250m, total.Total);
            Assert.False(total.IsZeroBalance);
            Assert.Equal("Total Expenses", total.AccountName);
        }

        /// <summary>
        /// Cost of sales falls under gross profit, operating expenses under operating profit, other
        /// tax under net profit, and equity under the profit split, whose account numbers gain the
        /// PS- prefix.
        /// </summary>
        [Theory]
        [InlineData(AccountType.CostOfSales, ProfitAndLossType.GrossProfit)]
        [InlineData(AccountType.OperatingExpenses, ProfitAndLossType.OperatingProfit)]
        [InlineData(AccountType.OtherTax, ProfitAndLossType.NetProfit)]
        [InlineData(AccountType.Equity, ProfitAndLossType.ProfitSplit)]
        public void AccountTypeGroupsTheLineUnderItsProfitLine(AccountType type, ProfitAndLossType expected)
        {
            var row = InMemoryHost.Row<IRptProfitAndLossAccrual>(new { Id = 1, Identifier = "9-1000", AccountType = type, Level = 1 });
            var line = new RFProfitAndLossAccrualDataModel(row);

            Assert.Equal(expected, line.ProfitAndLossType);
            Assert.Equal(expected == ProfitAndLossType.ProfitSplit ? "PS-9-1000" : "9-1000", line.FormattedAccountNumber);
        }
    }
}
