/*
 * Checks the job reports RFDataViewModelFactory builds from one seeded company: the job list and
 * filter, budget analysis, profit and loss, activity summary and detail, and the exception
 * reports. It also covers reimbursable expenses, transactions and history. A single Fitout job row
 * is shared by several report rows, so their Job references all name the same job. Each call
 * expects one row and checks the columns the factory computes, such as status text, percentages,
 * net amounts and grouping keys.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Jobs;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class JobsTests
    {
        /// <summary>
        /// A financial year from 1 July 2026 to 30 June 2027, passed as the range to every dated
        /// report.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);

        [Fact]
        public void JobReportsComputeTheirColumns()
        {
            var company = new SmallCompany();
            // Kept in a variable so that the budget, profit and loss, activity and transaction
            // rows can all point to this same job.
            var fitout = InMemoryHost.Row<IRptJob>(new { Id = 4, Identifier = "100", Name = "Fitout", IsVisible = true, Level = 1 });
            // Job 110 is a level 2 sub-job of 100, and job 200 is hidden. Each other row gives its
            // report exactly one record.
            company.Host.Put(
                fitout,
                InMemoryHost.Row<IRptJob>(new { Id = 5, Identifier = "110", Name = "Fitout stage 1", SubJobOf = "100", IsVisible = true, Level = 2, IsTrackingReimbursements = true }),
                InMemoryHost.Row<IRptJob>(new { Id = 6, Identifier = "200", Name = "Signage", IsVisible = false, Level = 1 }),
                InMemoryHost.Row<IJobLookup>(new { Id = 4, Identifier = "100", Name = "Fitout", IsVisible = true }),
                InMemoryHost.Row<IRptJobBudgetAnalysis>(new { Id = 1, Job = fitout, Budget = 1000m, AdjustedBudget = 800m, Actual = 1000m, Difference = 200m }),
                InMemoryHost.Row<IRptJobProfitAndLoss>(new { Id = 1, Job = fitout, SelectedPeriod = 300m, YearToDate = 900m }),
                InMemoryHost.Row<IRptJobActivitySummary>(new { Id = 1, Job = fitout, Debit = 500m, Credit = 120m }),
                InMemoryHost.Row<IRptJobActivityDetail>(new { Id = 1, Job = fitout, Amount = 75m, IsCredit = true }),
                InMemoryHost.Row<IRptJobExceptionsCash>(new { Id = 1, Amount = 42m, Name = "Harbour Cafe" }),
                InMemoryHost.Row<IRptJobExceptionsInvoice>(new { Id = 1, Amount = 42m, Status = SalePurchaseReportStatus.NotSalePurchase, JournalType = SourceJournalTypes.Sale }),
                InMemoryHost.Row<IRptJobReimbursableExpenses>(new { Id = 1, JobName = "Fitout", CardName = "Bay Timber", IsActive = true }),
                InMemoryHost.Row<IRptJobTransaction>(new { Id = 1, Job = fitout, BeginningBalance = 50m, Debit = SmallCompany.Amount(250m), Currency = InMemoryHost.Row<IRptCurrency>(new { Code = "AUD", CurrencySymbol = "$" }) }),
                InMemoryHost.Row<IRptJobsHistory>(new { Id = 1, JobId = 4, JobName = "Fitout", CYPeriod1Inc = 1200m }),
                InMemoryHost.Row<IRptJobsBudgetHistory>(new { AccountNumber = "4-1000", Budget = 5000m }));
            company.Start();

            var jobs = RFDataViewModelFactory.GetJobListViewModels().ToList();
            Assert.Equal(new[] { 1, 1, 2 }, jobs.Select(j => j.RootId));            // a sub-job stays under its parent
            // The sub-job number 110 is expected right-aligned in eight characters: five spaces,
            // then the digits.
            Assert.Equal("     110", jobs[1].PaddedJobNumber);
            // IsVisible maps to the status text: true gives Active and false gives Inactive.
            Assert.Equal(new[] { "Active", "Active", "Inactive" }, jobs.Select(j => j.StatusText));
            Assert.Equal("Fitout", RFDataViewModelFactory.GetJobFilterDataModels().Single().Name);

            var budget = RFDataViewModelFactory.GetJobBudgetAnalysis(new[] { 4 }, false).Single();
            // The percentage is Difference over AdjustedBudget: 200 / 800 = 25.00%. Dividing by
            // the original 1000 budget would give 20%.
            Assert.Equal("25.00%", budget.PercentageDifference);
            Assert.Equal("Fitout", budget.Job.Name);
            // Year to date is taken from the row as it stands, not from the selected period of
            // 300.
            Assert.Equal(900m, RFDataViewModelFactory.GetJobProfitAndLoss(From, To, 0, new[] { 4 }, false, default(Period13Options)).Single().YearToDate);
            // Net activity is debit minus credit, 500 - 120 = 380. With every optional filter null
            // or zero, the single row must still come back.
            Assert.Equal(380m, RFDataViewModelFactory.GetJobActivitySummary(From, To, default(Period13Options), false, null, null, 0, null, null, null, null, null, null, null, null, null, null, null, null).Single().NetActivity);
            var detail = RFDataViewModelFactory.GetJobActivityDetail(From, To, default(Period13Options), false, null, null, 0, null, null, null, null, null, null, null, null, null, null, null, null).Single();
            // An IsCredit amount lands in Credit and leaves Debit null rather than zero.
            Assert.Equal(new decimal?[] { null, 75m }, new[] { detail.Debit, detail.Credit });
            Assert.Equal("Harbour Cafe", RFDataViewModelFactory.GetJobExceptionsCashViewModels(From, To, 0, default(Period13Options)).Single().Name);
            // A NotSalePurchase status on a sale journal is expected to read as Credit.
            Assert.Equal("Credit", RFDataViewModelFactory.GetJobExceptionsInvoiceViewModels(From, To, 0, SalePurchaseReportStatus.NotSalePurchase).Single().StatusText);
            var expense = RFDataViewModelFactory.GetJobReimbursableExpenses().Single();
            // Cost is 0 when the row sets none.
            Assert.Equal(0m, expense.Cost);
            Assert.Equal("Bay Timber", expense.CardName);
            Assert.Equal(-1, expense.JobReimbursableExpensesJobGroupingDataModel.Id);   // expenses without a job group together

            // The debit set through SmallCompany.Amount reads back as 250 and formats with two
            // decimals, while the unset credit side gives an empty string.
            var transaction = RFDataViewModelFactory.GetJobTransactionsViewModels(From, To, default(Period13Options), false).Single();
            Assert.Equal(250m, transaction.Debit);
            Assert.Contains("250.00", transaction.DebitString);
            Assert.Equal(string.Empty, transaction.CreditString);
            // The job group takes its id from the linked Fitout job and its beginning balance from
            // the transaction row.
            Assert.Equal(new object[] { 4, 50m }, new object[] { transaction.JobGroup.Id, transaction.JobGroup.BeginningBalance });
            Assert.Equal(1200m, RFDataViewModelFactory.GetJobsHistoryViewModels().Single().CYPeriod1Inc);
            Assert.Equal(5000m, RFDataViewModelFactory.GetJobsBudgetHistoryViewModels("4").Single().Budget);
        }
    }
}
