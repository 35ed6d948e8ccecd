/*
 * Wraps the time billing report queries of IPresentationTimeBillingReportsService and turns each
 * IRptTimeBillingSummary it returns into an RFActivityLogBaseDataModel. Every query method follows
 * the same path: call ThrowIfNotInitialised, ask ApplicationContext for the service, pass either
 * the whole filter object or selected filter values, then copy the results into a new list. If the
 * service is missing or returns null, the method returns an empty list rather than null, so
 * callers can enumerate the result without checking. ApplicationContext is the only shared state
 * these methods touch, and RefreshCache uses it directly to refresh one set type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        /// <summary>
        ///     Retrieves activity log details based on the provided filter criteria.
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The filter criteria for retrieving activity log details.
        /// </param>
        /// <returns>Returns list of activity log details</returns>
        public IEnumerable<RFActivityLogBaseDataModel> GetActivityLogDetails(
            IRptTimeBillingFilters timeBillingFilters)
        {
            // Runs before ApplicationContext is used, as in every method here, so anything it
            // throws stops the call before a service lookup or a filter read happens.
            ThrowIfNotInitialised();

            // The list is created first so that both early exits return the same non-null
            // collection. When there is no service or no data, the caller gets a list with Count
            // 0.
            var activityLogDetails = new List<RFActivityLogBaseDataModel>();
            // The service is resolved on every call and never stored in a field, so each report
            // request uses whatever ApplicationContext provides at that moment.
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            // A null service ends the method before timeBillingFilters is read, so on this path a
            // null filter object does not throw.
            if (timeBillingPresentationService == null)
                return activityLogDetails;
            // Filter values are passed one by one rather than as the filter object, so a null
            // timeBillingFilters throws NullReferenceException here. FromDate and ToDate are
            // passed unchanged, unlike the customer and unprocessed-slip queries, which first run
            // dates through DateUtility.ToKind.
            IEnumerable<IRptTimeBillingSummary> activityLogDetailsDataList =
                timeBillingPresentationService.GetActivityLogDetails(timeBillingFilters.FromDate,
                    timeBillingFilters.ToDate,
                    timeBillingFilters.CardId,
                    timeBillingFilters.JobId,
                    timeBillingFilters.ActivityId,
                    timeBillingFilters.ActivityType,
                    timeBillingFilters.FromAmount,
                    timeBillingFilters.ToAmount,
                    timeBillingFilters.ActivityStatus,
                    timeBillingFilters.Notes);
            // A null result is treated like an empty one. Select is lazy, but AddRange enumerates
            // it immediately, so the service sequence is read once here and the returned list is
            // independent of it. For example, three summaries in give three models out, in the
            // same order.
            if (activityLogDetailsDataList != null)
                activityLogDetails.AddRange(
                    activityLogDetailsDataList.Select(item =>
                        new RFActivityLogBaseDataModel(item)));
            // Each call builds and returns its own list, so one caller's changes to it do not
            // affect another caller.
            return activityLogDetails;
        }

        /// <summary>
        ///     Get Activities summary.
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The time billing filters for retrieving the activities summary.
        /// </param>
        /// <returns>Activities summary list</returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetActivitySummary(IRptTimeBillingFilters timeBillingFilters)
        {
            // Uses the same guard, lookup and null-service order as GetActivityLogDetails.
            ThrowIfNotInitialised();

            // Empty starting list, returned as is when the service or its result is null.
            var activitySummaryDetails = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return activitySummaryDetails;
            // The whole filter object goes to the service, so this method never dereferences it.
            // How a null filter is handled is up to the service.
            IEnumerable<IRptTimeBillingSummary> activitySummaryDetailsDataList =
                timeBillingPresentationService.GetActivitySummary(timeBillingFilters);
            // Each summary is wrapped one-to-one in a data model; nothing is filtered, merged or
            // reordered here.
            if (activitySummaryDetailsDataList != null)
                activitySummaryDetails.AddRange(
                    activitySummaryDetailsDataList.Select(item =>
                        new RFActivityLogBaseDataModel(item)));
            return activitySummaryDetails;
        }

        /// <summary>
        ///     Retrieves job details based on the provided filter criteria.
        /// </summary>
        /// <returns>
        ///     The list of job details.
        /// </returns>
        public IEnumerable<RFActivityLogBaseDataModel> GetJobDetail(DateTime fromDate, DateTime toDate,
            IEnumerable<int> jobIds, SlipStatus activityStatus, ActivityType activityType)
        {
            // The criteria come as separate arguments rather than a filter object, so there is no
            // filter property to read and no filter null check to worry about.
            ThrowIfNotInitialised();

            //Initializing reports service.
            var jobDetails = new List<RFActivityLogBaseDataModel>();
            var timeBillingPresentationService =
                ApplicationContext.CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return jobDetails;
            // jobIds is passed through without being enumerated or checked, so a null or empty
            // sequence reaches the service unchanged. activityStatus and activityType are passed
            // straight through as well.
            IEnumerable<IRptTimeBillingSummary> jobDetailsList = timeBillingPresentationService
                .GetJobDetail(fromDate, toDate, jobIds, activityStatus, activityType);
            // As in the other queries, a null result gives an empty list, and AddRange fully reads
            // the sequence before the method returns.
            if (jobDetailsList != null)
                jobDetails.AddRange(jobDetailsList
                    .Select(item => new RFActivityLogBaseDataModel(item)));
            return jobDetails;
        }

        /// <summary>
        ///     Get Job summary.
        /// </summary>
        /// <param name="fromDate">The start date of the job summary.</param>
        /// <param name="toDate">The end date of the job summary.</param>
        /// <param name="jobIds">
        ///     The IDs of the jobs to include in the summary.
        /// </param>
        /// <param name="activityStatus">The status of the activity.</param>
        /// <param name="activityType">The type of the activity.</param>
        /// <param name="subtotalBy">
        ///     The criteria for subtotaling the job summary.
        /// </param>
        /// <returns>The Job Summary list.</returns>
        public IEnumerable<RFActivityLogBaseDataModel> GetJobSummary(DateTime fromDate, DateTime toDate,
            IEnumerable<int> jobIds, SlipStatus activityStatus, ActivityType activityType, SubtotalBy subtotalBy)
        {
            // Has the same shape as GetJobDetail but adds subtotalBy, which is passed through
            // untouched as the last argument.
            ThrowIfNotInitialised();
            var jobSummaries = new List<RFActivityLogBaseDataModel>();
            var timeBillingPresentationService =
                ApplicationContext.CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return jobSummaries;
            // The argument order matches GetJobDetail, with subtotalBy appended; all values go to
            // the service exactly as received.
            IEnumerable<IRptTimeBillingSummary> jobSummariesList =
                timeBillingPresentationService.GetJobSummary(fromDate, toDate,
                    jobIds, activityStatus, activityType, subtotalBy);
            // Each returned summary becomes one RFActivityLogBaseDataModel, so the list length
            // equals the number of items the service yields.
            if (jobSummariesList != null)
                jobSummaries.AddRange(
                    jobSummariesList.Select(item => new RFActivityLogBaseDataModel(item)));
            return jobSummaries;
        }

        /// <summary>
        ///     Get Customer summary.
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The filters to apply for the time billing report.
        /// </param>
        /// <returns>Customer summary</returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetCustomerSummary(IRptTimeBillingFilters timeBillingFilters)
        {
            // The guard runs before the service lookup, as in every query here.
            ThrowIfNotInitialised();

            var customerSummaries = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            // Returning here skips the DateUtility.ToKind calls below, so no filter property is
            // read when there is no service.
            if (timeBillingPresentationService == null)
                return customerSummaries;
            // Both dates go through DateUtility.ToKind with DateTimeKind.Unspecified before the
            // call. The other filter values, including SubTotalType and the three custom lists,
            // are passed unchanged. Keep the argument order aligned with the service's parameters:
            // From and To values sit next to each other, and swapping a pair would change the
            // range that is queried.
            IEnumerable<IRptTimeBillingSummary> customerSummariesList =
                timeBillingPresentationService.GetCustomerSummary(
                    DateUtility.ToKind(timeBillingFilters.FromDate, DateTimeKind.Unspecified),
                    DateUtility.ToKind(timeBillingFilters.ToDate, DateTimeKind.Unspecified),
                    timeBillingFilters.FromId, timeBillingFilters.ToId, timeBillingFilters.FromAmount,
                    timeBillingFilters.ToAmount, timeBillingFilters.ActivityId, timeBillingFilters.JobId,
                    timeBillingFilters.CardId, timeBillingFilters.ActivitySlipStatus,
                    timeBillingFilters.ActivityType, timeBillingFilters.SubTotalType, timeBillingFilters.Notes,
                    timeBillingFilters.CustomList1, timeBillingFilters.CustomList2, timeBillingFilters.CustomList3);
            // A null result gives an empty list; otherwise every summary is converted in order.
            if (customerSummariesList != null)
                customerSummaries.AddRange(
                    customerSummariesList.Select(item => new RFActivityLogBaseDataModel(item)));
            return customerSummaries;
        }

        /// <summary>
        ///     Get Customer details.
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The filters to apply for the time billing report.
        /// </param>
        /// <returns>Customer details</returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetCustomerDetails(IRptTimeBillingFilters timeBillingFilters)
        {
            // Same guard as the other filter-based methods; a null filter only matters once the
            // service has been found.
            ThrowIfNotInitialised();
            var customerDetails = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return customerDetails;
            // Only the converted dates, the amount range, ActivitySlipStatus and ActivityType
            // reach the service. Ids, notes and custom lists on the filter are not used by this
            // query.
            IEnumerable<IRptTimeBillingSummary> customerDetailsList =
                timeBillingPresentationService.GetCustomerDetails(
                    DateUtility.ToKind(timeBillingFilters.FromDate, DateTimeKind.Unspecified),
                    DateUtility.ToKind(timeBillingFilters.ToDate, DateTimeKind.Unspecified),
                    timeBillingFilters.FromAmount,
                    timeBillingFilters.ToAmount,
                    timeBillingFilters.ActivitySlipStatus,
                    timeBillingFilters.ActivityType);
            // Every returned summary is wrapped as a data model, with no further filtering.
            if (customerDetailsList != null)
                customerDetails.AddRange(
                    customerDetailsList.Select(item => new RFActivityLogBaseDataModel(item)));
            return customerDetails;
        }

        /// <summary>
        ///     Get employee summary
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The filters to apply for the time billing report.
        /// </param>
        /// <returns>
        ///     The employee summary.
        /// </returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetEmployeeSummary(IRptTimeBillingFilters timeBillingFilters)
        {
            // Follows the guard, lookup and empty-list pattern used throughout this part of the
            // class.
            ThrowIfNotInitialised();
            var employeeSummaries = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return employeeSummaries;
            // Dates are passed without DateUtility.ToKind conversion. On top of the values that
            // GetEmployeeDetails sends, this query adds the FromId and ToId range and
            // SubTotalType.
            IEnumerable<IRptTimeBillingSummary> employeeSummariesList =
                timeBillingPresentationService.GetEmployeeSummary(timeBillingFilters.FromDate,
                    timeBillingFilters.ToDate,
                    timeBillingFilters.CardId,
                    timeBillingFilters.JobId,
                    timeBillingFilters.ActivityId,
                    timeBillingFilters.ActivityType,
                    timeBillingFilters.FromAmount,
                    timeBillingFilters.ToAmount,
                    timeBillingFilters.ActivitySlipStatus,
                    timeBillingFilters.Notes,
                    timeBillingFilters.FromId,
                    timeBillingFilters.ToId,
                    timeBillingFilters.SubTotalType);
            // A null result gives an empty list; the sequence is read in full here.
            if (employeeSummariesList != null)
                employeeSummaries.AddRange(
                    employeeSummariesList.Select(item =>
                        new RFActivityLogBaseDataModel(item)));
            return employeeSummaries;
        }

        /// <summary>
        ///     Get employee details.
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The filters to apply for the time billing report.
        /// </param>
        /// <returns>
        ///     The employee details.
        /// </returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetEmployeeDetails(IRptTimeBillingFilters timeBillingFilters)
        {
            // Guard first, so nothing runs on an uninitialised repository.
            ThrowIfNotInitialised();
            var employeeDetails = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return employeeDetails;
            // Sends the same values as GetEmployeeSummary, minus FromId, ToId and SubTotalType.
            // Dates are passed unchanged.
            IEnumerable<IRptTimeBillingSummary> employeeDetailsList =
                timeBillingPresentationService.GetEmployeeDetails(timeBillingFilters.FromDate,
                    timeBillingFilters.ToDate,
                    timeBillingFilters.CardId,
                    timeBillingFilters.JobId,
                    timeBillingFilters.ActivityId,
                    timeBillingFilters.ActivityType,
                    timeBillingFilters.FromAmount,
                    timeBillingFilters.ToAmount,
                    timeBillingFilters.ActivitySlipStatus,
                    timeBillingFilters.Notes);
            // Each summary becomes one data model, in the order the service returns them.
            if (employeeDetailsList != null)
                employeeDetails.AddRange(
                    employeeDetailsList.Select(item =>
                        new RFActivityLogBaseDataModel(item)));
            return employeeDetails;
        }

        /// <summary>
        ///     Get Productivity Summary.
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The filters to apply for the time billing report.
        /// </param>
        /// <returns>
        ///     The Productivity summary.
        /// </returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetProductivitySummary(IRptTimeBillingFilters timeBillingFilters)
        {
            // Same guard and lookup sequence as the other query methods.
            ThrowIfNotInitialised();
            var productivitySummaries = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return productivitySummaries;
            // The filter object is handed over whole, so which of its values take effect is
            // decided by the service, not here.
            IEnumerable<IRptTimeBillingSummary> productivitySummariesList =
                timeBillingPresentationService.GetProductivitySummary(timeBillingFilters);
            // A null result gives an empty list rather than null.
            if (productivitySummariesList != null)
                productivitySummaries.AddRange(
                    productivitySummariesList.Select(item =>
                        new RFActivityLogBaseDataModel(item)));
            return productivitySummaries;
        }

        /// <summary>
        ///     Get Productivity Details.
        /// </summary>
        /// <param name="timeBillingFilters">
        ///     The filters to apply for the time billing report.
        /// </param>
        /// <returns>
        ///     The Productivity details.
        /// </returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetProductivityDetails(IRptTimeBillingFilters timeBillingFilters)
        {
            // Guard first; the method then mirrors GetProductivitySummary but calls the details
            // query.
            ThrowIfNotInitialised();
            var productivitySummaries = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext
                        .CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return productivitySummaries;
            // Passes the whole filter object, as GetProductivitySummary does; no values are read
            // from it in this method.
            IEnumerable<IRptTimeBillingSummary> productivitySummariesList =
                timeBillingPresentationService.GetProductivityDetails(timeBillingFilters);
            // Results are copied eagerly into the list, so the service sequence is not read again
            // after return.
            if (productivitySummariesList != null)
                productivitySummaries.AddRange(
                    productivitySummariesList.Select(item =>
                        new RFActivityLogBaseDataModel(item)));
            return productivitySummaries;
        }

        /// <summary>
        ///     Get the activities list for Other Time Billing report.
        /// </summary>
        /// <param name="activityType">
        ///     The type of activity.
        /// </param>
        /// <returns>
        ///     The list of activities.
        /// </returns>
        public IEnumerable<RFActivityLogBaseDataModel> GetOtherTimeBillingReportsActivitiesList(
            ActivityType activityType)
        {
            // Guard first, like every method here.
            ThrowIfNotInitialised();

            var taskLists = new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext.CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return taskLists;
            // activityType is the only criterion: no date range, ids or amounts are sent to this
            // query.
            IEnumerable<IRptTimeBillingSummary> taskListStructList =
                timeBillingPresentationService.GetOtherTimeBillingReportsActivitiesList(activityType);
            // A null result gives an empty list; otherwise each summary becomes one data model.
            if (taskListStructList != null)
                taskLists.AddRange(
                    taskListStructList.Select(item => new RFActivityLogBaseDataModel(item)));
            return taskLists;
        }

        /// <summary>
        ///     Retrieves other time billing reports data for unprocessed activity slips based on the provided date range.
        /// </summary>
        /// <param name="fromDate">
        ///     The start date of the date range.
        /// </param>
        /// <param name="toDate">
        ///     The end date of the date range.
        /// </param>
        /// <returns>
        ///     Unprocessed activity slips report
        /// </returns>
        public IEnumerable<RFActivityLogBaseDataModel>
            GetOtherTimeBillingReportsUnprocessedActivitySlips(DateTime fromDate,
                DateTime toDate)
        {
            // Guard first; this query takes only a date range.
            ThrowIfNotInitialised();
            var unprocessedActivitySlips =
                new List<RFActivityLogBaseDataModel>();
            IPresentationTimeBillingReportsService
                timeBillingPresentationService =
                    ApplicationContext.CreateService<IPresentationTimeBillingReportsService>(false);
            if (timeBillingPresentationService == null)
                return unprocessedActivitySlips;
            // Both bounds go through DateUtility.ToKind with DateTimeKind.Unspecified before the
            // call. DateTime is a value type, so the caller's own fromDate and toDate are not
            // changed.
            IEnumerable<IRptTimeBillingSummary> unprocessedActivitySlipsList =
                timeBillingPresentationService
                    .GetOtherTimeBillingReportsUnprocessedActivitySlips(
                        DateUtility.ToKind(fromDate, DateTimeKind.Unspecified),
                        DateUtility.ToKind(toDate, DateTimeKind.Unspecified));
            // A null result gives an empty list; each returned slip becomes one data model, in
            // order.
            if (unprocessedActivitySlipsList != null)
                unprocessedActivitySlips.AddRange(
                    unprocessedActivitySlipsList.Select(item =>
                        new RFActivityLogBaseDataModel(item)));
            return unprocessedActivitySlips;
        }

        /// <summary>
        ///     Refresh the application's object cache.
        /// </summary>
        /// <param name="setType">
        ///     The type of data set to refresh.
        /// </param>
        public void RefreshCache(Enums.SetType setType)
        {
            // The same initialisation guard as the queries, run before ApplicationContext is
            // touched.
            ThrowIfNotInitialised();
            // ApplicationContext.RefreshCache takes a collection of set types, so the single
            // setType is wrapped in a one-element array.
            ApplicationContext.RefreshCache(new[] { setType });
        }
    }
}
