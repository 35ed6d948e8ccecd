using System;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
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
                InMemoryHost.Row<IRptCategoriesActivityDetail>(new { Id = 3, CategoryID = 7, AccountIdentifier = "1-1100", Debit = 50m, JobId = 4, IsTrackingReimbursements = true, PercentageComplete = 40m }),
                InMemoryHost.Row<IRptCategoriesGeneralLedgerDetail>(new { Id = 4, CategoryID = 7, Debit = 80m, BeginningBalance = 20m }),
                InMemoryHost.Row<IRptCategoriesGeneralLedgerSummary>(new { Id = 5, CategoryId = 7, Debit = 250m, Credit = 100m, beginningBalance = 1000m }),
                InMemoryHost.Row<IRptCategoryTransactions>(new { Id = 6, CategoryId = 7, CategoryNumber = "HOB", Debit = 75m, JobNo = "J1", JobId = 4, JobStatus = true, PercentCompleted = 25.0 }));
            company.Start();

            var list = RFDataViewModelFactory.GetCategoryListViewModels().Single();
            Assert.Equal("Hobart", list.CategoryName);
            Assert.Equal("Inactive", list.CategoryStatus);
            Assert.True(RFDataViewModelFactory.GetCategoryLookupListViewModels().Single().IsActiveState);

            var balance = RFDataViewModelFactory.GetCategoriesBalanceSheet(To, 0, new[] { 7 }, false, P13).Single();
            Assert.Equal(900m, balance.SelectedPeriod);
            Assert.Equal("*", balance.P13Mark);
            Assert.Equal(7, balance.CategoriesBalanceSheetCategoriesGroupingDataModel.Id);

            var profit = RFDataViewModelFactory.GetCategoriesProfitAndLoss(From, To, 0, new[] { 7 }, false, P13).Single();
            Assert.Equal(2, profit.Id);
            Assert.Equal("HOB", profit.Category.CategoryNumber);
            Assert.Equal(1200m, profit.YearToDate);

            var activity = RFDataViewModelFactory.GetCategoriesActivityDetail(From, To, P13, new int[0]).Single();
            Assert.Equal("Yes", activity.IsTrackingReimbursements);
            Assert.Equal("40%", activity.PercentageComplete);
            Assert.Equal(1100, activity.AccountNumber);
            Assert.Equal(string.Empty, activity.CategoriesActivityDetailAccountGroupingDataModel.IsCredit);

            var detail = RFDataViewModelFactory.GetCategoriesGeneralLedgerDetail(From, To, P13, new int[0], null).Single();
            Assert.Equal(80m.ToString("c"), detail.DebitString);
            Assert.Equal(string.Empty, detail.CreditString);
            Assert.Equal(20m.ToString("c"), detail.BeginningBalanceString);

            var summary = RFDataViewModelFactory.GetCategoriesGeneralLedgerSummary(From, To, P13, null, null, null, null, null, null, null, null, null, null, null, null, new[] { 7 }).Single();
            Assert.Equal(150m.ToString("c"), summary.NetActivityString);
            Assert.Equal(1150m.ToString("c"), summary.EndingBalanceString);

            var transaction = RFDataViewModelFactory.GetCategoryTransactionsViewModels(From, To, P13, null, false, new[] { 7 }).Single();
            Assert.Equal(75m.ToString("c"), transaction.DebitString);
            Assert.Equal(0m.ToString("c"), transaction.CreditString);
            Assert.Equal("Active", transaction.JobStatus);
            Assert.Equal(string.Format("{0:P}", 0.25), transaction.PercentCompleted);
            Assert.Equal("HOB", transaction.CategoryTransactionsGroup.CategoryNumber);
        }
    }
}
