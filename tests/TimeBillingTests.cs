/*
 * Tests for the time billing report factory: each test puts slip rows into a SmallCompany's
 * in-memory host, starts it, then reads reports back through RFDataViewModelFactory. Slip builds
 * the rows and fills in default customer, employee and job details, so a test only states the
 * fields it checks. The first test traces derived values such as elapsed time, chargeable amount
 * and rate differences, and checks that every report returns the hourly slip. The theory pins how
 * elapsed seconds round to minutes.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class TimeBillingTests
    {
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);

        /// <summary>
        /// Values passed in the anonymous object win over the defaults below, because each detail
        /// is replaced only when it is still null.
        /// </summary>
        private static IRptTimeBillingSummary Slip(int id, ActivityType type, object values = null)
        {
            var row = InMemoryHost.Row<IRptTimeBillingSummary>(values);
            row.Id = id;
            row.ActivityType = type;
            // The default customer rate of 90 is the one the TotalDiff check in the first test
            // relies on.
            row.CustomerDetails = row.CustomerDetails ?? InMemoryHost.Row<IRptCardDetails>(new { Name = "Harbour Cafe", CardID = "CUS001", BillingRate = 90m });
            row.EmployeeDetails = row.EmployeeDetails ?? InMemoryHost.Row<IRptCardDetails>(new { Name = "Ann Lee", CardID = "EMP001", BillingRate = 70m });
            // Job record id 4 is the id the job reports in the first test filter on.
            row.JobDetails = row.JobDetails ?? InMemoryHost.Row<IRptJobDetails>(new { JobRecordId = 4, JobName = "Fitout", JobNo = "100" });
            return row;
        }

        [Fact]
        public void TimeBillingReportsWrapTheSlipsOfEveryReport()
        {
            var company = new SmallCompany();
            company.Host.Put(
                Slip(1, ActivityType.Hourly, new { ActivityStatus = true, Elapsed = 5435, Amount = 150m, AdjustAmount = -20m, Hours = 2m, Charge = 1.5m, SubtotalbyType = SubtotalBy.Customer, GroupCustomerID = 3, ActivityRateToUse = 1, Rate = 100m, BillableNo = 3m }),
                Slip(2, ActivityType.NonHourly, new { Elapsed = 600, Amount = 80m, SubtotalbyType = SubtotalBy.Job, ActivityRateToUse = 2, ActivityRateBasis = 75m, Rate = 80m }));
            company.Start();
            var filters = InMemoryHost.Row<IRptTimeBillingFilters>(new { FromDate = From, ToDate = To, FromId = "CUS001", ToId = "" });

            // Slip 1 works out as follows: 5435 seconds is 90 minutes 35 seconds, shown as "1:31";
            // an amount of 150 plus an adjustment of -20 gives 130; a charge of 1.5 out of 2 hours
            // gives 75 percent.
            var summary = RFDataViewModelFactory.GetTimeBillingSummary(From, To).ToList();

            // Slip 2 is non-hourly, so its elapsed time shows as empty even though it has 600
            // seconds.
            Assert.Equal(new[] { "1:31", "" }, summary.Select(s => s.ElapsedTime));
            // The subtotal name follows SubtotalbyType: the customer name for slip 1 and the job
            // name for slip 2.
            Assert.Equal(new[] { "Harbour Cafe", "Fitout" }, summary.Select(s => s.SubtotalbyName));
            Assert.Equal(130m, summary[0].ChargeableAmount);
            Assert.Equal(75m, summary[0].PercentChargableHours);
            Assert.Equal(30m, summary[0].TotalDiff);     // (100 - customer rate 90) x 3
            Assert.Equal(5m, summary[1].UnitDiff);       // 80 - activity rate 75
            // Slip 2 sets no GroupCustomerID, so its group id stays 0.
            Assert.Equal(new[] { 3, 0 }, summary.Select(s => s.CustomerSlipDetailGroup.Id));
            Assert.Equal("Ann Lee", summary[0].EmployeeSlipDetailGroup.EmpName);
            // The lambdas ignore the filters argument and call their reports with the shared
            // window and job id 4 instead.
            foreach (var report in new Func<IRptTimeBillingFilters, System.Collections.Generic.IEnumerable<DataModels.TimeBilling.ActivityLog.RFActivityLogBaseDataModel>>[]
                {
                    RFDataViewModelFactory.GetActivityLogDetails, RFDataViewModelFactory.GetActivitySummary, RFDataViewModelFactory.GetCustomerSummary,
                    RFDataViewModelFactory.GetCustomerDetails, RFDataViewModelFactory.GetEmployeeSummary, RFDataViewModelFactory.GetEmployeeDetails,
                    RFDataViewModelFactory.GetProductivitySummary, RFDataViewModelFactory.GetProductivityDetails,
                    f => RFDataViewModelFactory.GetJobDetail(From, To, new[] { 4 }, default(SlipStatus), ActivityType.Hourly),
                    f => RFDataViewModelFactory.GetJobSummary(From, To, new[] { 4 }, default(SlipStatus), ActivityType.Hourly, SubtotalBy.Job),
                    f => RFDataViewModelFactory.GetOtherTimeBillingReportsActivitiesList(ActivityType.Hourly),
                    f => RFDataViewModelFactory.GetOtherTimeBillingReportsUnprocessedActivitySlips(From, To),
                })
            {
                Assert.Contains(1, report(filters).Select(s => s.Id));
            }
            // Only the hourly slip comes back from the hourly activities list; the non-hourly slip
            // 2 is left out.
            Assert.Equal(new[] { 1 }, RFDataViewModelFactory.GetOtherTimeBillingReportsActivitiesList(ActivityType.Hourly).Select(s => s.Id));
        }

        [Theory]
        [InlineData(5430, "1:30")]   // 30 seconds are dropped
        [InlineData(5431, "1:31")]   // more than 30 seconds round up
        [InlineData(0, "")]
        public void ElapsedTimeRoundsToTheNearestMinute(int seconds, string expected)
        {
            var company = new SmallCompany();
            company.Host.Put(Slip(1, ActivityType.Hourly, new { Elapsed = seconds }));
            company.Start();

            // Single holds because only one slip is put. A zero elapsed time shows as an empty
            // string, not "0:00".
            Assert.Equal(expected, RFDataViewModelFactory.GetTimeBillingSummary(From, To).Single().ElapsedTime);
        }
    }
}
