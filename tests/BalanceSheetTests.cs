/*
 * Checks that the balance-sheet methods of RFDataViewModelFactory turn rows put into a
 * SmallCompany's in-memory host into view models, and how subtotal models close a group. The
 * factory tests put rows on the host, call Start and then query the static factory, in that order.
 * The subtotal tests skip the company and build data models straight from InMemoryHost rows, then
 * check the Id, name, identifier, level, balance flag and difference the subtotal carries over or
 * derives.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class BalanceSheetTests
    {
        private static readonly DateTime AsAt = new DateTime(2027, 6, 30);
        /// <summary>
        /// default(Period13Options) is passed wherever a period-13 choice is needed; no test here
        /// varies it.
        /// </summary>
        private static readonly Period13Options P13 = default(Period13Options);

        [Fact]
        public void EveryBalanceSheetReportWrapsTheHostRows()
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptBalanceSheet>(new { Id = 1, Identifier = "1-1100", AccountName = "Cheque Account", AccountType = AccountType.Asset, Level = 3, Balance = 2500m }),
                InMemoryHost.Row<IRptBalanceSheetMultiPeriodSpreadsheet>(new { Id = 2, AccountType = AccountType.Liability, Periods = new[] { 10m, 20m } }),
                InMemoryHost.Row<IRptBalanceSheetMultiPeriodBudgetSpreadsheet>(new { Id = 3, AccountType = AccountType.Equity, OpeningBalance = 75m }),
                InMemoryHost.Row<IRptBalanceSheetLastYearAnalysis>(new { Id = 4, AccountType = AccountType.Asset, ThisYearBalance = 150m }),
                InMemoryHost.Row<IRptBalanceSheetBudgetAnalysis>(new { Id = 5, AccountType = AccountType.Asset, Balance = 90m, Budgeted = 120m }));
            company.Start();

            var sheet = RFDataViewModelFactory.GetBalanceSheetViewModels(AsAt, P13).ToList();
            // Only the IRptBalanceSheet row appears in this list; the four other row types put on
            // the host stay out of it.
            Assert.Equal(new[] { 1 }, sheet.Select(s => s.Id));
            Assert.Equal(2500m, sheet[0].Balance);
            // A level-3 row shows six leading spaces before both its number and its name.
            Assert.Equal("      1-1100", sheet[0].PaddedAccountNumber);
            Assert.Equal("      Cheque Account", sheet[0].PaddedAccountName);
            // AccountNumber drops the hyphen, so "1-1100" becomes 11100.
            Assert.Equal(11100, sheet[0].AccountNumber);

            var periods = RFDataViewModelFactory.GetBalanceSheetMultiPeriodSpreadsheetViewModels(AsAt.AddYears(-1), AsAt).Single();
            Assert.Equal(2, periods.Id);
            Assert.Equal(new[] { 10m, 20m }, periods.Periods);
            Assert.Equal(75m, RFDataViewModelFactory.GetBalanceSheetMultiPeriodBudgetSpreadsheetViewModels(AsAt).Single().OpeningBalance);

            var lastYear = RFDataViewModelFactory.GetBalanceSheetLastYearAnalysisSummaryViewModels(AsAt, P13).Single();
            // No LastYearBalance was given, so it reads as 0. The difference is 150 - 0 = 150, and
            // with a zero base the percentage shows "NA".
            Assert.Equal(0m, lastYear.LastYearBalance);
            Assert.Equal(150m, lastYear.AmountDifference);
            Assert.Equal("NA", lastYear.PercentageDifference);
            Assert.True(lastYear.HasBalance);

            var budget = RFDataViewModelFactory.GetBalanceSheetBudgetAnalysisViewModels(AsAt, P13).Single();
            // Balance 90 against Budgeted 120 gives 90 - 120 = -30, and -30 / 120 = -25%. The
            // percentage is formatted N2 with a percent sign in the current culture.
            Assert.Equal(-30m, budget.AmountDifference);
            Assert.Equal((-25m).ToString("N2") + "%", budget.PercentageDifference);
        }

        [Fact]
        public void EachAccountTypesTotalComesAfterItsGroup()
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptBalanceSheet>(new { Id = 1, Identifier = "1-0000", AccountName = "Assets", AccountType = AccountType.Asset, Level = 1, IsHeader = true }),
                InMemoryHost.Row<IRptBalanceSheet>(new { Id = 2, Identifier = "1-1100", AccountName = "Cheque Account", AccountType = AccountType.Asset, Level = 2, Balance = 2500m }),
                InMemoryHost.Row<IRptBalanceSheet>(new { Id = 3, Identifier = "2-0000", AccountName = "Liabilities", AccountType = AccountType.Liability, Level = 1, IsHeader = true }),
                InMemoryHost.Row<IRptBalanceSheet>(new { Id = 4, Identifier = "2-1200", AccountName = "Trade Creditors", AccountType = AccountType.Liability, Level = 2, Balance = 300m }));
            company.Start();

            var sheet = RFDataViewModelFactory.GetBalanceSheetViewModels(AsAt, P13).ToList();
            // A subtotal is added for each level-1 header, built with the header's own identifier.
            // The ordinal sort must then place each total after its group's rows. For example, a
            // level-1 total identifier of "1-99999999" (see the next test) sorts after "1-1100"
            // and before "2-0000".
            var lines = sheet.Concat(sheet.Where(s => s.Level == 1).Select(s => new RFBalanceSheetSubTotalModel(s, s.Identifier))).OrderBy(s => s.Identifier, StringComparer.Ordinal);

            Assert.Equal(new[] { "Assets", "Cheque Account", "Total Assets", "Liabilities", "Trade Creditors", "Total Liabilities" }, lines.Select(l => l.AccountName));
        }

        [Theory]
        [InlineData(1, "1-99999999")]
        [InlineData(2, "1-1000999")]
        [InlineData(3, "1-100099")]
        public void SubTotalLineClosesItsGroupWithNameAndNumberOfItsLevel(int level, string identifier)
        {
            var row = InMemoryHost.Row<IRptBalanceSheetLastYearAnalysis>(new { Id = 7, Identifier = "1-0000", AccountName = "Assets", AccountType = AccountType.Asset, Level = level, ThisYearBalance = 40m, LastYearBalance = 50m });
            // ChildLevel is set on the wrapped line, and the subtotal is expected to carry it
            // over.
            var total = new RFBalanceSheetLastYearAnalysisSummarySubTotalDataModel(new RFBalanceSheetLastYearAnalysisSummaryDataModel(row) { ChildLevel = 2 }, "1-1000");

            // The subtotal's Id is the row's Id negated, so 7 becomes -7.
            Assert.Equal(-7, total.Id);
            Assert.Equal("Total Assets", total.AccountName);
            // With "1-1000" passed in, the expected identifier depends on the row's level: level 1
            // gives "1-99999999", level 2 gives "1-1000999" and level 3 gives "1-100099".
            Assert.Equal(identifier, total.Identifier);
            Assert.Equal(string.Empty, total.PaddedAccountNumber);
            Assert.Equal(2, total.ChildLevel);
            // AmountDifference is this year minus last year: 40 - 50 = -10.
            Assert.Equal(-10m, total.AmountDifference);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SpreadsheetSubTotalTakesWhetherItsGroupHasABalance(bool hasBalance)
        {
            var row = InMemoryHost.Row<IRptBalanceSheetMultiPeriodSpreadsheet>(new { Id = 2, Identifier = "2-0000", AccountName = "Liabilities", AccountType = AccountType.Liability, Level = 1 });
            var total = new RFBalanceSheetMultiPeriodSpreadsheetSubTotalModel(new RFBalanceSheetMultiPeriodSpreadsheetDataModel(row) { HasBalance = hasBalance }, "2-0000");

            Assert.Equal(hasBalance, total.HasBalance);
        }

        [Theory]
        [InlineData(AccountType.Asset, BalanceSheetType.NetAssets)]
        [InlineData(AccountType.Liability, BalanceSheetType.NetAssets)]
        [InlineData(AccountType.Equity, BalanceSheetType.None)]
        public void AccountTypeGroupsTheLineUnderNetAssetsOrEquity(AccountType type, BalanceSheetType expected)
        {
            var line = new RFBalanceSheetDataModel(InMemoryHost.Row<IRptBalanceSheet>(new { Id = 1, AccountType = type }));

            // Asset and liability lines fall under NetAssets; equity falls under None.
            Assert.Equal(expected, line.BalanceSheetType);
        }
    }
}
