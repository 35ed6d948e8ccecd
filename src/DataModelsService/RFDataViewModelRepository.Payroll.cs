/*
 * Turns payroll reporting records into data models for the repository's callers. Each method calls
 * ThrowIfNotInitialised, creates an IPresentationPayrollService from ApplicationContext, passes
 * any dates through ToKind(DateTimeKind.Unspecified), and wraps each returned record in the
 * matching data model, one model per record in the order received. Most methods return an empty
 * list when the service or the record set is null. The journal method also blanks repeated cheque
 * numbers, and the state payroll tax method forwards extra amounts to each model. A new service
 * instance is requested on each call rather than kept between calls.
 */
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        /// <summary>
        /// Takes no date range. Returns one RFStandardPayDetailsDataModel per standard pay details
        /// record, or an empty list if the service or records are null.
        /// </summary>
        public IEnumerable<RFStandardPayDetailsDataModel> GetStandardPayDetailsViewModels()
        {
            ThrowIfNotInitialised();

            var standardPayDetails = new List<RFStandardPayDetailsDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetStandardPayDetails();
                if (records != null)
                {                    
                    standardPayDetails.AddRange(records.Select(item => new RFStandardPayDetailsDataModel(item)));
                }
            }

            return standardPayDetails;
        }

        /// <summary>
        /// Both range ends go through ToKind before the summary query. Records are copied into a
        /// list that is returned even when nothing was added.
        /// </summary>
        public IEnumerable<RFPayrollSummaryDataModel> GetPayrollSummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var details = new List<RFPayrollSummaryDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRFPayrollSummary(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {                    
                    details.AddRange(records.Select(item => new RFPayrollSummaryDataModel(item)));
                }
            }

            return details;
        }
                
        /// <summary>
        /// The projection ends in ToList, so the service's records are read and wrapped once, here,
        /// rather than each time the caller enumerates the result. A fresh empty list is returned
        /// when no service is created.
        /// </summary>
        public IEnumerable<RFSuperannuationAccrualByFundDetailDataModel> GetSuperannuationAccrualByFundDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                return payrollService.GetRFSuperannuationAccrualByFundDetail(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified)).Select(item => new RFSuperannuationAccrualByFundDetailDataModel(item)).ToList();
            }

            return new List<RFSuperannuationAccrualByFundDetailDataModel>();
        }

        /// <summary>
        /// Same steps as the fund detail method, but with summary records and
        /// RFSuperannuationAccrualByFundSummaryDataModel.
        /// </summary>
        public IEnumerable<RFSuperannuationAccrualByFundSummaryDataModel> GetSuperannuationAccrualByFundSummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                return payrollService.GetRFSuperannuationAccrualByFundSummary(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified)).Select(item => new RFSuperannuationAccrualByFundSummaryDataModel(item)).ToList();
            }

            return new List<RFSuperannuationAccrualByFundSummaryDataModel>();
        }

        /// <summary>
        /// Same steps again, with the records grouped by category rather than by fund.
        /// </summary>
        public IEnumerable<RFSuperannuationAccrualByCategoryDataModel> GetSuperannuationAccrualByCategoryViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                return payrollService.GetRFSuperannuationAccrualByCategory(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified)).Select(item => new RFSuperannuationAccrualByCategoryDataModel(item)).ToList();
            }

            return new List<RFSuperannuationAccrualByCategoryDataModel>();
        }

        /// <summary>
        /// The three extra amounts default to zero and are not passed to the service query.
        /// Instead, the same three values are handed to the constructor of each
        /// RFStatePayrollTaxDataModel alongside its record. An empty list comes back when the
        /// service returns null records.
        /// </summary>
        public IEnumerable<RFStatePayrollTaxDataModel> GetStatePayrollTaxViewModels(DateTime fromDate, DateTime toDate, decimal fringeBenefits = 0.0m, decimal contractorPayments = 0.0m, decimal otherFees = 0.0m)
        {
            ThrowIfNotInitialised();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            var records = payrollService.GetRFStatePayrollTax(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
            if (records != null)
            {
                return records.Select(item => new RFStatePayrollTaxDataModel(item, fringeBenefits, contractorPayments, otherFees)).ToList();
            }

            return new List<RFStatePayrollTaxDataModel>();
        }

        /// <summary>
        /// Gets entitlement balance summary rows for the range. The detail method below follows the
        /// same steps with the detail query and model.
        /// </summary>
        public IEnumerable<RFEntitlementBalanceDataModel> GetEntitlementBalanceDataModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFEntitlementBalanceDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRptEntitlementBalanceSummaries(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFEntitlementBalanceDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets one RFEntitlementBalanceDetailDataModel per detail record, or an empty list when
        /// the service or records are null.
        /// </summary>
        public IEnumerable<RFEntitlementBalanceDetailDataModel> GetEntitlementBalanceDetailDataModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFEntitlementBalanceDetailDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRptEntitlementBalanceDetails(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFEntitlementBalanceDetailDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Walks the journal records in the order the service returns them, because blanking cheque
        /// numbers depends on which record came directly before.
        /// </summary>
        public IEnumerable<RFPayrollJournalDataModel> GetPayrollJournalDataModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFPayrollJournalDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRFPayrollJournal(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {
                    // Holds the TransId of the previous record. Because it starts at 0, a first
                    // record whose TransId is 0 also has its cheque number cleared.
                    int previousId = 0;
                    foreach (var item in records)
                    {
                        int id = item.TransId;
                        if (id == previousId)
                        {
                            // Only the first row of each consecutive run of equal TransIds keeps
                            // its ChequeNo. For TransIds 5, 5, 7, 5 the rows keep, blank, keep,
                            // keep, since the last 5 follows a 7. The change is made on the
                            // service's record object itself.
                            item.ChequeNo = string.Empty;
                        }

                        previousId = id;
                        // The model is built after ChequeNo is cleared, so it sees the blank
                        // value.
                        dataModels.Add(new RFPayrollJournalDataModel(item));
                    }
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets pay register liability detail over the range, one model per record, or an empty
        /// list when the service or records are null.
        /// </summary>
        public IEnumerable<RFLiabilitiesPayRegisterDetailDataModel> GetRFPayLiabilitiesPayRegisterDetail(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var details = new List<RFLiabilitiesPayRegisterDetailDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRFPayLiabilitiesPayRegisterDetail(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                
                if (records != null)
                {
                    details.AddRange(records.Select(item => new RFLiabilitiesPayRegisterDetailDataModel(item)));
                }
            }

            return details;
        }

        /// <summary>
        /// Takes only an end date, which goes through ToKind before GetRFTimesheets.
        /// </summary>
        public IEnumerable<RFPayrollTimesheetDataModel> GetPayrollTimesheetsDataModels(DateTime toDate)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFPayrollTimesheetDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRFTimesheets(toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFPayrollTimesheetDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the unprocessed timesheets between the two dates, wrapped one model per record.
        /// </summary>
        public IEnumerable<RFPayrollTimesheetUnprocessedDataModel> GetPayrollTimesheetsUnprocessedDataModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFPayrollTimesheetUnprocessedDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRFTimesheetsUnprocessed(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFPayrollTimesheetUnprocessedDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets payroll amounts by category for the range, with an empty list when the service or
        /// records are null.
        /// </summary>
        public IEnumerable<RFPayrollAmountByCategoryDataModel> GetPayrollAmountByCategoryDataModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFPayrollAmountByCategoryDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRFPayrollAmountByCategory(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFPayrollAmountByCategoryDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets liabilities by category, following the same pattern as the amounts method above.
        /// </summary>
        public IEnumerable<RFPayrollLiabilityByCategoryDataModel> GetPayrollLiablityByCategoryDataModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFPayrollLiabilityByCategoryDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRFPayrollLiabilityByCategory(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFPayrollLiabilityByCategoryDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// The year, session id and employee id sequence go to GetRptPaymentSummaryVerification
        /// unchanged. There is no date conversion here, and no check on an empty or null employee
        /// list.
        /// </summary>
        public IEnumerable<RFPaymentSummariesVerificationDataModel> GetPaymentSummariesVerificationDataModels
            (int PayrollYear, int PaymentSummarySessionId, IEnumerable<int> employeeIds)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFPaymentSummariesVerificationDataModel>();

            var payrollService = ApplicationContext.CreateService<IPresentationPayrollService>();
            if (payrollService != null)
            {
                var records = payrollService.GetRptPaymentSummaryVerification(PayrollYear, PaymentSummarySessionId, employeeIds);
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFPaymentSummariesVerificationDataModel(item)));
                }
            }

            return dataModels;
        }
    }
}
