/*
 * Converts payroll, superannuation and employee data from the presentation services and lookup
 * data into RF data models for reporting. Most methods follow one pattern: create an
 * IPresentationPayrollService, call it (converting any dates with
 * ToKind(DateTimeKind.Unspecified)), and wrap each returned row in a data model. A null service or
 * a null result gives an empty list rather than an exception. The payroll-category lookup instead
 * reads cached lookup data and adds final-pay categories only when the file mode and feature flags
 * allow. Every public method calls ThrowIfNotInitialised first, so the repository must be
 * initialised before any of them is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.IAPI.Contracts;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.Utilities;
namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        /// <summary>
        /// Returns one summary model per row of the payroll category summary for the given dates
        /// and reporting period, in the order the service returns them.
        /// </summary>
        public IEnumerable<RFPayrollCategorySummaryDataModel> GetPayrollCategorySummaryModels(DateTime fromDate, DateTime toDate, ReportingPeriod reportingPeriod)
        {
            ThrowIfNotInitialised();
            var registerSummaries = new List<RFPayrollCategorySummaryDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (presentationPayrollService != null)
            {
                // Both bounds go through ToKind(DateTimeKind.Unspecified) before the call, the
                // same as in the other date-range methods here.
                var payrollCategorySummary = presentationPayrollService.GetPayrollCategorySummary(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), reportingPeriod);

                if (payrollCategorySummary != null)
                {
                    registerSummaries.AddRange(payrollCategorySummary.Select(registerDetail => new RFPayrollCategorySummaryDataModel(registerDetail)));
                }
            }
            return registerSummaries;
        }
        /// <summary>
        /// Wraps each deduction payroll category from the service in an
        /// RFDeductionCategoryDataModel; gives an empty list when the service or its result is
        /// null.
        /// </summary>
        public IEnumerable<RFDeductionCategoryDataModel> GetPayrollDeductionCategoryViewModels()
        {
            ThrowIfNotInitialised();
            var deductionRecordsList = new List<RFDeductionCategoryDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (presentationPayrollService != null)
            {
                var deductionRecords = presentationPayrollService.GetRFDeductionPayrollCategoryList();
                if (deductionRecords != null)
                {
                    deductionRecordsList.AddRange(deductionRecords.Select(item => new RFDeductionCategoryDataModel(item)));
                }
            }
            return deductionRecordsList;
        }
        /// <summary>
        /// Builds the category lookup list with every category whose description is outside
        /// _finalPayPayrollCategories first, followed by the final-pay categories that
        /// GetEnabledtFinalPayrollCategories permits. For example, with A (not final pay), B (final
        /// pay and voluntary) and C (final pay, not voluntary) on an online STP phase 2 file, the
        /// result is A then B.
        /// </summary>
        public IEnumerable<RFPayrollCategoryLookupDataModel> GetPayrollCategoryLookupListDataModels()
        {
            ThrowIfNotInitialised();
            // If the lookup data cannot be obtained, the method falls through to the empty list at
            // the end.
            if (ApplicationContext.TryGetLookupDataWithRefresh(out IEnumerable<IPayrollCategoriesLookup> payrollCategories))
            {
                var finalPayrollCategories = payrollCategories.Where(payrollCategory => _finalPayPayrollCategories.Contains(payrollCategory.Description));

                // The filter and projection on this chain are deferred, so they run each time the
                // caller enumerates the result. The final-pay part is different:
                // GetEnabledtFinalPayrollCategories runs immediately, so the file-mode and
                // feature-flag checks use their values at the time of this call.
                return payrollCategories.Where(payrollCategory => !_finalPayPayrollCategories.Contains(payrollCategory.Description))
                                        .Concat(GetEnabledtFinalPayrollCategories(finalPayrollCategories))
                                        .Select(payrollCategory => new RFPayrollCategoryLookupDataModel(payrollCategory));
            }
            return new List<RFPayrollCategoryLookupDataModel>();
        }

        /// <summary>
        /// Chooses which final-pay categories may appear in the lookup list. It returns an empty
        /// list unless the file is online and STP phase 2 is active. Otherwise it returns the
        /// categories whose descriptions are in _voluntaryFinalPayPayrollCategories. When the
        /// VoluntaryETPforLSLandRDOS feature is enabled, it then appends those in
        /// _voluntaryFinalPayPayrollLSLCategories.
        /// </summary>
        private IEnumerable<IPayrollCategoriesLookup> GetEnabledtFinalPayrollCategories(IEnumerable<IPayrollCategoriesLookup> finalPayrollCategories)
        {
            var finalPayrollCategoriesList = new List<IPayrollCategoriesLookup>();

            // Both conditions must hold; if either is false, no final-pay category is offered at
            // all.
            if (!ApplicationContext.IsOnlineFile || !ApplicationContext.IsStpPhase2)
            {
                return finalPayrollCategoriesList;
            }

            finalPayrollCategoriesList.AddRange(
                finalPayrollCategories.Where(payrollCategory => _voluntaryFinalPayPayrollCategories.Contains(payrollCategory.Description)));

            if (ApplicationContext.FeatureIsEnabled(Features.VoluntaryETPforLSLandRDOS))
            {
                // These are appended after the voluntary ones, so a description found in both sets
                // would appear twice in the result.
                finalPayrollCategoriesList.AddRange(
                    finalPayrollCategories.Where(payrollCategory =>
                        _voluntaryFinalPayPayrollLSLCategories.Contains(payrollCategory.Description)));
            }
            return finalPayrollCategoriesList;
        }

        /// <summary>
        /// Lists the payroll categories that can be linked to superannuation, taking them from the
        /// refreshed lookup data rather than from the payroll service.
        /// </summary>
        public IEnumerable<RFSuperannuationPayrollCategoryListDataModel> GetSuperannuationPayrollCategoryListDataModels()
        {
            ThrowIfNotInitialised();
            var payrollCategoryRecords = new List<RFSuperannuationPayrollCategoryListDataModel>();

            if (ApplicationContext.TryGetLookupDataWithRefresh(out IEnumerable<IPayrollCategoriesLookup> payrollCategories))
            {
                // Keeps only the Superannuation, Expense and Component types; wages, deductions
                // and any other type are dropped. If the lookup cannot be read, the list stays
                // empty.
                payrollCategoryRecords.AddRange(payrollCategories.Where(c =>
                    c.Type == PayrollCategoryType.Superannuation ||
                    c.Type == PayrollCategoryType.Expense ||
                    c.Type == PayrollCategoryType.Component)
                    .Select(item => new RFSuperannuationPayrollCategoryListDataModel(item)));
            }
            return payrollCategoryRecords;
        }

        /// <summary>
        /// Fetches the summary of every card whose type is employee and copies the caller's
        /// searchCustomersById flag, including null, into each model.
        /// </summary>
        public IEnumerable<RFCardDataModel> GetEmployeesSummaryViewModels(bool? searchCustomersById)
        {
            ThrowIfNotInitialised();

            // The three null arguments are passed straight to GetCardListSummaryByType. The
            // employee value from Utility.Misc.CardType is cast to the API CardType enum.
            return ApplicationContext.CreateService<IPresentationCardsReportsService>()
                                            .GetCardListSummaryByType(null, null, null, (CardType)Utility.Misc.CardType.Employee)
                                            .Select(item => new RFCardDataModel(item) { SearchCustomersById = searchCustomersById }).ToList();
        }

        /// <summary>
        /// Wraps each row of the employee superannuation advice summary for the date range in a
        /// model; gives an empty list when the service or its data is null.
        /// </summary>
        public IEnumerable<RFEmployeeSuperannuationAdviceSummaryDataModel> GetEmployeesSuperannuationAdviceSummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var superannuationAdviceSummaries = new List<RFEmployeeSuperannuationAdviceSummaryDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                var employeeSuperannuationAdviceSummaries = presentationPayrollService.GetRptEmployeeSuperanuationAdviceSummary(fromDate.ToKind(DateTimeKind.Unspecified),
                    toDate.ToKind(DateTimeKind.Unspecified));

                if (employeeSuperannuationAdviceSummaries != null)
                {
                    superannuationAdviceSummaries.AddRange(employeeSuperannuationAdviceSummaries.Select(
                        summaryRec => new RFEmployeeSuperannuationAdviceSummaryDataModel(summaryRec)));
                }
            }
            return superannuationAdviceSummaries;
        }

        /// <summary>
        /// Converts the employee activity summary rows for the date range into
        /// RFEmployeesActivitySummaryDataModel instances.
        /// </summary>
        public IEnumerable<RFEmployeesActivitySummaryDataModel> GetEmployeesActivitySummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var employeesActivitySummaries = new List<RFEmployeesActivitySummaryDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                var employeeSummaries = presentationPayrollService.GetRFEmployeesActivitySummary(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));

                if (employeeSummaries != null)
                {
                    employeesActivitySummaries.AddRange(employeeSummaries.Select(item => new RFEmployeesActivitySummaryDataModel(item)));
                }
            }
            return employeesActivitySummaries;
        }


        /// <summary>
        /// Same as the activity summary but at detail level, with one
        /// RFEmployeesActivityDetailDataModel per row the service returns for the range.
        /// </summary>
        public IEnumerable<RFEmployeesActivityDetailDataModel> GetEmployeesActivityDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var employeesActivityDetails = new List<RFEmployeesActivityDetailDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                var employeeDetail = presentationPayrollService.GetRFEmployeesActivityDetail(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));

                if (employeeDetail != null)
                {
                    employeesActivityDetails.AddRange(employeeDetail.Select(item => new RFEmployeesActivityDetailDataModel(item)));
                }
            }
            return employeesActivityDetails;
        }


        /// <summary>
        /// Converts the per-employee superannuation advice detail rows for the date range into
        /// RFSuperannuationEmployeeAdviceDetailDataModel instances.
        /// </summary>
        public IEnumerable<RFSuperannuationEmployeeAdviceDetailDataModel> GetSuperannuationEmployeeAdviceDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var employeesSuperannuationDetails = new List<RFSuperannuationEmployeeAdviceDetailDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                var employeesAdviceDetail = presentationPayrollService.GetRFSuperannuationEmployeeAdviceDetail(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));

                if (employeesAdviceDetail != null)
                {
                    employeesSuperannuationDetails.AddRange(employeesAdviceDetail.Select(item => new RFSuperannuationEmployeeAdviceDetailDataModel(item)));
                }
            }
            return employeesSuperannuationDetails;
        }

        /// <summary>
        /// Lists the superannuation fund summaries. Unlike the report methods here, it has no date
        /// range, so the service is asked for all funds.
        /// </summary>
        public IEnumerable<RFSuperannuationFundsDataModel> GetSuperannuationFundsViewModels()
        {
            ThrowIfNotInitialised();

            var funds = new List<RFSuperannuationFundsDataModel>();

            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                var fundSummaries = presentationPayrollService.GetSuperannuationFundSummary();
                if (fundSummaries != null)
                {
                    funds.AddRange(fundSummaries.Select(item => new RFSuperannuationFundsDataModel(item)));
                }
            }
            return funds;
        }

        /// <summary>
        /// Returns superannuation payments grouped by fund for the range, restricted to the given
        /// SuperannuationPaymentsType.
        /// </summary>
        public IEnumerable<RFSuperannuationPaymentsByFundDataModel> GetRFSuperannuationPaymentsByFundViewModels(
                                                       DateTime fromDate, DateTime toDate, SuperannuationPaymentsType type)
        {
            ThrowIfNotInitialised();

            var funds = new List<RFSuperannuationPaymentsByFundDataModel>();

            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                // The range and the payment type are passed as one SuperannuationPaymentsFilter
                // instead of as separate arguments. The dates get the same Unspecified-kind
                // conversion as in the other methods.
                var filter = new SuperannuationPaymentsFilter
                {
                    From = fromDate.ToKind(DateTimeKind.Unspecified),
                    To = toDate.ToKind(DateTimeKind.Unspecified),
                    Type = type
                };

                var fundSummaries = presentationPayrollService.GetRFSuperannuationPaymentsByFund(filter);
                if (fundSummaries != null)
                {
                    funds.AddRange(fundSummaries.Select(item => new RFSuperannuationPaymentsByFundDataModel(item)));
                }
            }
            return funds;
        }

        /// <summary>
        /// Converts the employee payroll advice rows for the date range into
        /// RFEmployeesPayrollAdviceDataModel instances.
        /// </summary>
        public IEnumerable<RFEmployeesPayrollAdviceDataModel> GetEmployeesPayrollAdviceViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var employeesPayrollAdvice = new List<RFEmployeesPayrollAdviceDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                var payrollAdviceDetail = presentationPayrollService.GetRFEmployeesPayrollAdvice(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));

                if (payrollAdviceDetail != null)
                {
                    employeesPayrollAdvice.AddRange(payrollAdviceDetail.Select(item => new RFEmployeesPayrollAdviceDataModel(item)));
                }
            }
            return employeesPayrollAdvice;
        }

        /// <summary>
        /// Wraps each employment-details record from the service in an
        /// RFEmploymentDetailsDataModel. The method takes no date range and returns an empty list
        /// when the service or its result is null.
        /// </summary>
        public IEnumerable<RFEmploymentDetailsDataModel> GetEmploymentDetailsDataModel()
        {
            ThrowIfNotInitialised();
            var employmentDetails = new List<RFEmploymentDetailsDataModel>();
            var presentationPayrollService = ApplicationContext.CreateService<IPresentationPayrollService>();

            if (presentationPayrollService != null)
            {
                var employmentDetail = presentationPayrollService.GetRFEmploymentDetails();

                if (employmentDetail != null)
                {
                    employmentDetails.AddRange(employmentDetail.Select(item => new RFEmploymentDetailsDataModel(item)));
                }
            }
            return employmentDetails;
        }
    }
}
