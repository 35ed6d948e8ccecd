/*
 * Checks that SmallCompany.Start brings up both the report and form factories on one data context,
 * and that the report factory wraps customer sale summaries taken from the host rows.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class StartTests
    {
        [Fact]
        public void BothFactoriesStartThroughOneCompanyDataContext()
        {
            new SmallCompany().Start();

            // Both factories report themselves valid after a single Start, and the company name is
            // read from the host's Company context row.
            Assert.True(RFDataViewModelFactory.IsValid);
            Assert.True(FormDataModelFactory.IsValid);
            Assert.Equal("Clearwater Pty Ltd", RFDataViewModelFactory.CompanyName);
        }

        [Fact]
        public void CustomerSalesSummaryWrapsTheHostRows()
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptCustomerSaleSummary>(new { Id = 1, SaleAmount = SmallCompany.Amount(1200m), TotalAmount = SmallCompany.Amount(1320m) }),
                InMemoryHost.Row<IRptCustomerSaleSummary>(new { Id = 2, SaleAmount = SmallCompany.Amount(450.5m), TotalAmount = SmallCompany.Amount(495.55m) }));
            company.Start();

            var sales = RFDataViewModelFactory.GetCustomerSaleSummaryViewModels(new DateTime(2026, 7, 1), new DateTime(2027, 6, 30), SaleReportStatus.Open).ToList();

            // Models keep the host order of ids 1 and 2. Their totals add to 1320 + 495.55 =
            // 1815.55, and the sale amount string uses the culture's "c" format.
            Assert.Equal(new[] { 1, 2 }, sales.Select(s => s.Id));
            Assert.Equal(1815.55m, sales.Sum(s => s.TotalAmount));
            Assert.Equal(1200m.ToString("c"), sales[0].SaleAmountString);
        }
    }
}
