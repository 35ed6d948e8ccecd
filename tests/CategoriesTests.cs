/*
 * Checks that the category report methods of RFDataViewModelFactory map category rows from an
 * in-memory SmallCompany host into display models: status text, period-13 marks, credit marks, job
 * facts and formatted amounts. Most tests put rows on the host, call Start and read one report.
 * The last test instead fills Host.Answers, keyed by a call name and its arguments. It checks
 * which cut-off date the general-ledger detail hands to the host, depending on whether the company
 * was migrated.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class CategoriesTests
    {
        static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);
        /// <summary>
        /// This default is used in every call here; the period-13 marks come from each row's own
        /// flag.
        /// </summary>
        static readonly Period13Options P13 = default(Period13Options);

        [Fact]
        public void CategoryReportsWrapTheHostRows()
        {
            var company = new SmallCompany();
            var hobart = InMemoryHost.Row<IRptCategorySummary>(new { Id = 7, Identifier = "HOB", Name = "Hobart", IsActive = false });
            company.Host.Put(
                hobart,
                InMemoryHost.Row<ICategoryLookup>(new { Id = 7, Identifier = "HOB", Name = "Hobart", IsActive = true }),
                InMemoryHost.Row<IRptCategoriesBalanceSheet>(new { Id = 1, CategoryID = 7, CategoriesIdentifier = "HOB", SelectedPeriod = 900m, Is13Period = true }),
                InMemoryHost.Row<IRptCategoriesProfitAndLoss>(new { Id = 2, Category = hobart, SelectedPeriod = 300m, YearToDate = 1200m }),
                InMemoryHost.Row<IRptCategoriesActivityDetail>(new { Id = 3, CategoryID = 7, AccountIdentifier = "1-1100", Debit = 50m, JobId = 4, JobStatus = false, IsTrackingReimbursements = true, PercentageComplete = 40m }),
                InMemoryHost.Row<IRptCategoriesGeneralLedgerDetail>(new { Id = 4, CategoryID = 7, Debit = 80m, BeginningBalance = 20m, JobId = 4, JobStatus = false }),
                InMemoryHost.Row<IRptCategoriesGeneralLedgerSummary>(new { Id = 5, CategoryId = 7, Debit = 250m, Credit = 100m, beginningBalance = 1000m }),
                InMemoryHost.Row<IRptCategoryTransactions>(new { Id = 6, CategoryId = 7, CategoryNumber = "HOB", Debit = 75m, JobNo = "J1", JobId = 4, JobStatus = true, PercentCompleted = 25.0 }));
            company.Start();

            var list = RFDataViewModelFactory.GetCategoryListViewModels().Single();
            Assert.Equal("Hobart", list.CategoryName);
            // The summary row's IsActive false gives "Inactive", while the separate lookup row's
            // true is read back as its IsActiveState.
            Assert.Equal("Inactive", list.CategoryStatus);
            Assert.True(RFDataViewModelFactory.GetCategoryLookupListViewModels().Single().IsActiveState);

            var balance = RFDataViewModelFactory.GetCategoriesBalanceSheet(To, 0, new[] { 7 }, false, P13).Single();
            Assert.Equal(900m, balance.SelectedPeriod);
            Assert.Equal("*", balance.P13Mark);
            // The grouping model takes CategoryID 7 as its Id.
            Assert.Equal(7, balance.CategoriesBalanceSheetCategoriesGroupingDataModel.Id);

            var profit = RFDataViewModelFactory.GetCategoriesProfitAndLoss(From, To, 0, new[] { 7 }, false, P13).Single();
            Assert.Equal(2, profit.Id);
            // CategoryNumber comes from the linked category row's Identifier, "HOB".
            Assert.Equal("HOB", profit.Category.CategoryNumber);
            Assert.Equal(1200m, profit.YearToDate);

            var activity = RFDataViewModelFactory.GetCategoriesActivityDetail(From, To, P13, new int[0]).Single();
            Assert.Equal("Yes", activity.IsTrackingReimbursements);
            // PercentageComplete 40 shows as "40%", JobStatus false as "Inactive", and
            // IsTrackingReimbursements true as "Yes".
            Assert.Equal("40%", activity.PercentageComplete);
            Assert.Equal("Inactive", activity.JobStatus);
            Assert.Equal(11100, activity.AccountNumber);
            // A debit of 50 with no credit leaves the account unmarked.
            Assert.Equal(string.Empty, activity.CategoriesActivityDetailAccountGroupingDataModel.IsCredit);

            var detail = RFDataViewModelFactory.GetCategoriesGeneralLedgerDetail(From, To, P13, new int[0], null).Single();
            Assert.Equal(80m.ToString("c"), detail.DebitString);
            // An unset credit shows as empty here, whereas the category transactions below show it
            // as 0 in currency format.
            Assert.Equal(string.Empty, detail.CreditString);
            Assert.Equal(20m.ToString("c"), detail.BeginningBalanceString);
            Assert.Equal("Inactive", detail.JobStatus);

            var summary = RFDataViewModelFactory.GetCategoriesGeneralLedgerSummary(From, To, P13, null, null, null, null, null, null, null, null, null, null, null, null, new[] { 7 }).Single();
            // Net activity is debit minus credit: 250 - 100 = 150. The ending balance adds that to
            // the beginning balance: 1000 + 150 = 1150.
            Assert.Equal(150m.ToString("c"), summary.NetActivityString);
            Assert.Equal(1150m.ToString("c"), summary.EndingBalanceString);

            var transaction = RFDataViewModelFactory.GetCategoryTransactionsViewModels(From, To, P13, null, false, new[] { 7 }).Single();
            Assert.Equal(75m.ToString("c"), transaction.DebitString);
            Assert.Equal(0m.ToString("c"), transaction.CreditString);
            Assert.Equal("Active", transaction.JobStatus);
            // PercentCompleted 25.0 is shown as the P format of 0.25, so the stored value is read
            // as a whole percentage.
            Assert.Equal(string.Format("{0:P}", 0.25), transaction.PercentCompleted);
        }

        [Theory]
        [InlineData(50, null, "")]
        [InlineData(null, 50, "cr")]
        [InlineData(30, 50, "cr")]
        public void ActivityDetailMarksAnAccountCreditUnlessItsDebitIsLarger(int? debit, int? credit, string mark)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptCategoriesActivityDetail>(new { Id = 1, AccountId = 3, Debit = (decimal?)debit, Credit = (decimal?)credit }));
            company.Start();

            var detail = RFDataViewModelFactory.GetCategoriesActivityDetail(From, To, P13, new int[0]).Single();

            // Debit only gives no mark, credit only gives "cr", and debit 30 against credit 50
            // gives "cr" because the credit is larger.
            Assert.Equal(mark, detail.CategoriesActivityDetailAccountGroupingDataModel.IsCredit);
        }

        [Theory]
        [InlineData(false, 0, false, "N/A")]
        [InlineData(true, 4, true, "")]
        [InlineData(false, 4, true, "Yes")]
        [InlineData(false, 4, false, "No")]
        public void CategoryTransactionsShowJobFactsOnlyForLinesWithAJob(bool header, int jobId, bool reimbursable, string shown)
        {
            var company = new SmallCompany();
            // JobNo is null when there is no job, and JobStatus is always true in this theory.
            company.Host.Put(InMemoryHost.Row<IRptCategoryTransactions>(new { Id = 1, IsHeader = header, JobId = jobId, JobNo = jobId == 0 ? null : "J" + jobId, JobStatus = true, Reimbursable = reimbursable, PercentCompleted = 50.0 }));
            company.Start();

            var line = RFDataViewModelFactory.GetCategoryTransactionsViewModels(From, To, P13, null, false, new[] { 7 }).Single();

            // Job id 0 shows "N/A"; a header line with a job shows ""; an ordinary line with a job
            // shows "Yes" or "No" according to Reimbursable.
            Assert.Equal(shown, line.Reimbursable);
            // Without a job, PercentCompleted is "N/A" and JobStatus is empty. With a job, 50.0
            // shows as the P format of 0.5 and the status is "Active".
            Assert.Equal(jobId == 0 ? "N/A" : string.Format("{0:P}", 0.5), line.PercentCompleted);
            Assert.Equal(jobId == 0 ? string.Empty : "Active", line.JobStatus);
        }

        [Theory]
        [InlineData(true, "2019-07-01")]
        [InlineData(false, null)]
        public void GeneralLedgerDetailAsksForTheV19CutOffOnlyOfAMigratedCompany(bool migrated, string cutOff)
        {
            var company = new SmallCompany();
            var cutOffDate = cutOff == null ? (DateTime?)null : DateTime.Parse(cutOff);
            // The host answers the two company property lookups by their names.
            company.Host.Answers["GetPropertyByName(MigratedFromV19)"] = InMemoryHost.Row<ICompanyPropertyBool>(new { Value = (bool?)migrated });
            company.Host.Answers["GetPropertyByName(V19CategoryHistoryCutOffDate)"] = InMemoryHost.Row<ICompanyPropertyDateTime>(new { Value = (DateTime?)new DateTime(2019, 7, 1) });
            var cards = new int[0];
            // Builds the Answers key from the call's arguments: each argument's ToString, joined
            // by commas, with null written as empty. The cut-off in the key is the V19 date only
            // when the company was migrated; otherwise it is null.
            var call = string.Join(",", new object[] { From, To, P13, cards, cutOffDate }.Select(a => a == null ? "" : a.ToString()));
            // Only this exact call is answered, so Single succeeds only if the factory passes the
            // expected cut-off.
            company.Host.Answers["GetCategoriesGeneralLedgerDetail(" + call + ")"] = new[] { InMemoryHost.Row<IRptCategoriesGeneralLedgerDetail>(new { Id = 1, Debit = 5m }) };
            company.Start();

            // The 2000-01-01 date passed here is not part of the answered key. The test therefore
            // expects the factory to replace it with the property date when migrated, or with null
            // when not.
            var detail = RFDataViewModelFactory.GetCategoriesGeneralLedgerDetail(From, To, P13, cards, new DateTime(2000, 1, 1)).Single();

            Assert.Equal(5m, detail.Debit);
        }
    }
}
