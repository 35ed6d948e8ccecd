/*
 * Turns payroll templates and report-service results into RF data models for the UI. Most public
 * methods follow one pattern: call ThrowIfNotInitialised, get a report service from
 * ApplicationContext with CreateService(false), and pass dates re-kinded to
 * DateTimeKind.Unspecified. When the service or its result is null, they return an empty list (or
 * null for the custom-values and profit-and-loss methods). The pay verification path is different.
 * GetPayRunVerificationViewModelsARLive walks every employee template line and dispatches
 * financial lines through GetDetailsFromLine and entitlement lines through
 * GetDetailsFromEntitlementLine to typed report helpers. It then numbers the resulting rows, wraps
 * them in data models and appends leave-tracking start and end rows.
 */
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.DTO;
using VALNEVIK.Huxley.API.Projections;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive;
using VALNEVIK.Huxley.Report.API.Services;
using VALNEVIK.Huxley.Services.Presentation.Helper;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.API;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using RFCustomerLedgerDataModel = VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales.RFCustomerLedgerDataModel;
using RFSupplierLedgerDataModel = VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases.RFSupplierLedgerDataModel;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Report.API.FilterProperties;
using ExceptionCodes = VALNEVIK.Huxley.API.ExceptionCodes;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using RFCustomerSaleDetailDataModel = VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales.RFCustomerSaleDetailDataModel;
using VALNEVIK.Huxley.API.Enums.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    /// <summary>
    /// Class to retrieve all the report database calls and process them into RF's data models ready for use in the UI.
    /// </summary>
    public sealed partial class RFDataViewModelRepository
    {
        /// <summary>
        /// Company data context handed to each RFCustomerSaleDetailDataModel built in
        /// GetCustomerSaleDetailViewModels; the other models in this file are built from the report
        /// row alone.
        /// </summary>
        private VALNEVIK.Huxley.RF.API.Core.Models.IRFCompanyDataContext _companyDataContext;

        private bool _hasInitialised;
        private VALNEVIK.Huxley.Services.Presentation.Helper.FiscalPeriod _fiscalPeriod;
        private string _taxTableRevisionDate;

        private VALNEVIK.Huxley.Presentation.API.IPresentationService _presentationService;

        private bool? _isMultipleLocations;
        private const string MigratedFromV19PropertyName = "MigratedFromV19";
        private const string V19CategoryHistoryCutOffDatePropertyName = "V19CategoryHistoryCutOffDate";

        /// <summary>
        /// Gets pay verification data from AR live report
        /// </summary>
        /// <param name="payRun">The pay run.</param>
        /// <param name="cardsLookup">The cards lookup.</param>
        /// <param name="employmentClassificationLookups">The employment classification lookup.</param>
        /// <param name="jobsLookup">The jobs lookup.</param>
        /// <param name="payrollCategories">The payroll categories lookup</param>
        /// <param name="employeePayrollDetailsByEmployeeId">The employee payroll details lookup</param>
        /// <param name="employeePaymentTemplates">The employee payments to build report from</param>
        /// <returns></returns>
        public IEnumerable<RFPayVerificationDataModel> GetPayRunVerificationViewModelsARLive(
            IPayRun payRun,
            IDictionary<int, ICardLookup> cardsLookup,
            IDictionary<int, IEmploymentClassificationLookup> employmentClassificationLookups,
            IDictionary<int, IJobLookup> jobsLookup,
            IDictionary<int, IPayrollCategoryProjection> payrollCategories,
            IDictionary<int, IEmployeePayrollDetailProjection> employeePayrollDetailsByEmployeeId,
            IEnumerable<IEmployeePaymentTemplate> employeePaymentTemplates)
        {

            // Collects the raw report rows from every employee and line; numbering and the extra
            // leave-tracking rows are added only after all employees are processed.
            var toReturn = new List<IRptPayRunVerification>();
            // Process each Payment/Template so we can calculate Gross and Net pay for the employee
            // based on the payment/financial line totals
            foreach (var employeeLineData in employeePaymentTemplates)
            {
                // Both indexers throw KeyNotFoundException when the employee ID is missing, so the
                // payroll-detail and card lookups must cover every employee in
                // employeePaymentTemplates.
                var employeeDetails = employeePayrollDetailsByEmployeeId[employeeLineData.EmployeeId];
                var card = cardsLookup[employeeLineData.EmployeeId];
                IEmploymentClassificationLookup employmentClassification = null;
                // A missing classification ID, or an ID not in the lookup, leaves
                // employmentClassification null rather than throwing, and null is passed on to the
                // row builders.
                if (employeeDetails.EmploymentClassificationId != null)
                {
                    employmentClassificationLookups.TryGetValue((int)employeeDetails.EmploymentClassificationId, out employmentClassification);
                }

                // Each line yields zero or more rows; one employee can contribute many rows.
                foreach (IEmployeePaymentTemplateLineBase line in employeeLineData.Lines)
                {
                    // Gross and net are totals over the whole template, not this line, so every
                    // row produced for one employee carries the same gross and net pair.
                    var gp = employeeLineData.GrossPay();
                    var np = employeeLineData.CalculatedNetAmount();
                    // Financial lines with a zero amount and entitlement lines with zero hours
                    // produce no rows. Any other line type also adds nothing, because neither
                    // branch matches.
                    if (line is IEmployeePaymentTemplateFinancialLine fLine && fLine.Amount.Value != 0)
                    {
                        toReturn.AddRange(GetDetailsFromLine(payRun, card, employmentClassification, jobsLookup, employeeDetails, payrollCategories, gp, np, fLine));
                    }
                    else if (line is IEmployeePaymentTemplateEntitlementLine eLine && eLine.Hours != 0)
                    {
                        toReturn.AddRange(GetDetailsFromEntitlementLine(payRun, card, employmentClassification, employeeDetails, payrollCategories, employeeLineData, eLine));
                    }
                }
            }
            // Numbers rows from 1 in the order they were collected (employee order, then line
            // order), e.g. three rows get ReportId 1, 2 and 3. The cast throws
            // InvalidCastException if a helper returns a row that is not an
            // ARLivePayVerificationReport.
            int id = 1;
            foreach (var item in toReturn)
            {
                ((ARLivePayVerificationReport)item).ReportId = id;
                id++;
            }

            // One data model per row, in ReportId order; this list is materialised so the
            // leave-tracking rows below can be appended to it.
            var dataModels = toReturn.Select(l =>
            {
                return new RFPayVerificationDataModel(l);
            }).ToList();
            
            // Each row with an entitlement payroll category gains two more models flagged as the
            // start-date and end-date rows. These share the source row's ReportId and are appended
            // after all ordinary rows. For example, five rows, two of them entitlements, give nine
            // models.
            foreach ( var l in toReturn.Where(p => p.EntitlementPayrollCategoryId != null))
            {
                dataModels.Add( new RFPayVerificationDataModel(l){IsLeaveTrackingStartDateRow = true});
                dataModels.Add( new RFPayVerificationDataModel(l){IsLeaveTrackingEndDateRow = true});
            }

            return dataModels;
        }

        /// <summary>
        /// Picks the report helper by the line's runtime interface and passes the payroll category
        /// ID from that interface's own property. The checks run in a fixed order and the first
        /// match wins, so a line implementing several of these interfaces is handled by the
        /// earliest matching branch. The generic constraint only guarantees a financial line; the
        /// concrete kind is found at run time.
        /// </summary>
        private IEnumerable<IRptPayRunVerification> GetDetailsFromLine<TL>(
            IPayRun payRun,
            ICardLookup card,
            IEmploymentClassificationLookup employmentClassificationLookup,
            IDictionary<int, IJobLookup> jobsLookup,
            IEmployeePayrollDetailProjection employeePayrollDetails,
            IDictionary<int, IPayrollCategoryProjection> payrollCategories,
            decimal grossPay,
            decimal netPay,
            TL templateLine
            )
            where TL : class, IEmployeePaymentTemplateFinancialLine
        {

            // Plain template lines use PayrollCategoryId as the category for the generic
            // financial-line helper.
            if (templateLine is IEmployeePaymentTemplateLine)
            {
                var tLine = templateLine as IEmployeePaymentTemplateLine;
                var l = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateLine>(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, tLine, tLine.PayrollCategoryId);
                return l.GetModelsForLine();
            }

            // Deduction lines use DeductionPayrollCategoryId as their category.
            if (templateLine is IEmployeePaymentTemplateDeductionLine)
            {
                var tLine = templateLine as IEmployeePaymentTemplateDeductionLine;
                var l = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateDeductionLine>(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, tLine, tLine.DeductionPayrollCategoryId);
                return l.GetModelsForLine();
            }

            // Hourly wage lines use a dedicated helper that takes no separate category ID, so
            // whatever category it reports comes from the line itself.
            if (templateLine is IEmployeePaymentTemplateHourlyWagesLine)
            {
                var l = new PayVerificationReportForHourlyWagesLine(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, (IEmployeePaymentTemplateHourlyWagesLine)templateLine);
                return l.GetModelsForLine();
            }

            // The three superannuation kinds (after-tax deduction, before-tax deduction, expense)
            // share the generic helper and differ only in which category property they pass.
            if (templateLine is IEmployeePaymentTemplateSuperannuationDeductionAfterTaxLine)
            {
                var tLine = (IEmployeePaymentTemplateSuperannuationDeductionAfterTaxLine)templateLine;
                var l = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateSuperannuationDeductionAfterTaxLine>(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, tLine, tLine.SuperannuationDeductionAfterTaxPayrollCategoryId);
                return l.GetModelsForLine();
            }

            if (templateLine is IEmployeePaymentTemplateSuperannuationDeductionBeforeTaxLine)
            {
                var tLine = (IEmployeePaymentTemplateSuperannuationDeductionBeforeTaxLine)templateLine;
                var l = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateSuperannuationDeductionBeforeTaxLine>(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, tLine, tLine.SuperannuationDeductionBeforeTaxPayrollCategoryId);
                return l.GetModelsForLine();
            }

            if (templateLine is IEmployeePaymentTemplateSuperannuationExpenseLine)
            {
                var tLine = (IEmployeePaymentTemplateSuperannuationExpenseLine)templateLine;
                var l = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateSuperannuationExpenseLine>(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, tLine, tLine.SuperannuationExpensePayrollCategoryId);
                return l.GetModelsForLine();
            }

            // Tax lines use TaxPayrollCategoryId.
            if (templateLine is IEmployeePaymentTemplateTaxLine)
            {
                var tLine = (IEmployeePaymentTemplateTaxLine)templateLine;
                var l = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateTaxLine>(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, tLine, tLine.TaxPayrollCategoryId);
                return l.GetModelsForLine();
            }

            // Expense lines use ExpensePayrollCategoryId; this is the last type tried before the
            // method gives up.
            if (templateLine is IEmployeePaymentTemplateExpenseLine)
            {
                var tLine = (IEmployeePaymentTemplateExpenseLine)templateLine;
                var l = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateExpenseLine>(payRun, card, employmentClassificationLookup, jobsLookup, employeePayrollDetails, payrollCategories, grossPay, netPay, tLine, tLine.ExpensePayrollCategoryId);
                return l.GetModelsForLine();
            }
            // Reached only for a financial line implementing none of the seven interfaces above;
            // the caller does not catch it, so one such line aborts the whole report.
            throw new HuxleyDataException(ExceptionCodes.HuxDbOperationFailure, "Invalid line type");   // We should not reach here.
        }

        private IEnumerable<IRptPayRunVerification> GetDetailsFromEntitlementLine(
            IPayRun payRun,
            ICardLookup card,
            IEmploymentClassificationLookup employmentClassificationLookup,
            IEmployeePayrollDetailProjection employeePayrollDetails,
            IDictionary<int, IPayrollCategoryProjection> payrollCategories,
            IEmployeePaymentTemplate template,
            IEmployeePaymentTemplateEntitlementLine templateLine)
        {
            // Unlike financial lines, entitlement rows get the whole template but no jobs lookup
            // and no gross or net figures.
            var l = new PayVerificationReportForEntitlementLine(payRun, card, employmentClassificationLookup, employeePayrollDetails, payrollCategories, template, templateLine);
            return l.GetModelsForLine();
        }

        /// <summary>
        /// Gets the card lookups, filtered by card type unless the default type is given.
        /// </summary>
        /// <param name="type">The card type.</param>
        /// <param name="searchByCardId">Whether the cards are searched by card ID.</param>
        /// <returns></returns>
        public IEnumerable<RFCardFilterDataModel> GetCardLookups(CardType type, bool searchByCardId)
        {
            ThrowIfNotInitialised();
            // Starts as an empty list so callers get an empty sequence when the card lookup cannot
            // be read from the cache.
            IEnumerable<RFCardFilterDataModel> viewModels = new List<RFCardFilterDataModel>();

            // ApplicationContext is cast to IUIObjectCache, which throws InvalidCastException if
            // it does not implement that interface; cards come from the UI object cache, not from
            // a report service.
            if (((IUIObjectCache)ApplicationContext).TryGetLookupDataWithRefresh<ICardLookup>(out var cards))
            {
                // The default CardType value is the "no filter" case. Both branches return
                // deferred LINQ queries, so new RFCardFilterDataModel objects are built each time
                // the result is enumerated.
                if (type != default(CardType))
                {
                    viewModels = cards.Where(c => c.Type == type).Select(c => new RFCardFilterDataModel(c, searchByCardId));
                }
                else
                {
                    viewModels = cards.Select(c => new RFCardFilterDataModel(c, searchByCardId));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Gets the custom values for the given list types.
        /// </summary>
        /// <param name="listTypes">The list types.</param>
        /// <returns></returns>
        public RFCustomValuesDataModel GetCustomValues(params CustomListType[] listTypes)
        {
            ThrowIfNotInitialised();

            // Returns null, not an empty model, when no custom-values service can be created, so
            // callers must null-check this result.
            var customValuesService = ApplicationContext.CreateService<ICustomValuesService>(false);
            if (customValuesService != null)
            {
                return new RFCustomValuesDataModel(customValuesService.GetCustomValues(listTypes));
            }

            return null;
        }

        /// <summary>
        /// Retrieves the and process sale data for an ESS user.
        /// </summary>
        /// <param name="fromDate">The from date.</param>
        /// <param name="toDate">The to date.</param>
        /// <param name="status">The status.</param>
        /// <param name="salePersonList">The sale person list.</param>
        /// <param name="customerList">The customer list.</param>
        /// <returns></returns>
        /// <exception cref="SecurityException">Page access not granted</exception>
        public IEnumerable<RFCustomerSaleDetailDataModel> GetCustomerSaleDetailViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status,
            IEnumerable<int> salePersonList, IEnumerable<int> customerList)
        {
            ThrowIfNotInitialised();
            var viewModels = new List<RFCustomerSaleDetailDataModel>();

            var reportService = ApplicationContext.CreateService<ISalesReportsService>(false);

            if (reportService != null)
            {
                // Both dates are re-kinded to DateTimeKind.Unspecified before the query, so the
                // caller's Local or Utc kind is not passed to the service.
                var dataCustomerSaleDetail = reportService.GetCustomerSaleDetail(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified),
                    DateUtility.ToKind(toDate, DateTimeKind.Unspecified), status, salePersonList, customerList);

                if (dataCustomerSaleDetail != null)
                {
                    // Sale detail models are the only ones here built with the company data
                    // context alongside the report row.
                    viewModels.AddRange(dataCustomerSaleDetail.Select(trans => new RFCustomerSaleDetailDataModel(
                        _companyDataContext, trans)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Retrieves the and process Purchase data for an ESS user.
        /// </summary>
        /// <param name="fromDate">The from date.</param>
        /// <param name="toDate">The to date.</param>
        /// <returns></returns>
        /// <exception cref="SecurityException">Page access not granted</exception>
        public IEnumerable<RFSupplierLedgerDataModel> GetSupplierLedgerViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var viewModels = new List<RFSupplierLedgerDataModel>();

            var reportService = ApplicationContext.CreateService<IPurchasesReportsService>(false);

            if (reportService != null)
            {
                // Same unspecified-kind date handling as the other date-ranged reports; a null
                // result leaves the list empty.
                var dataSupplierLedger = reportService.GetSupplierLedger(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified),
                    DateUtility.ToKind(toDate, DateTimeKind.Unspecified));

                if (dataSupplierLedger != null)
                {
                    viewModels.AddRange(dataSupplierLedger.Select(trans => new RFSupplierLedgerDataModel(trans)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Gets the general ledger detail view models.
        /// </summary>
        /// <param name="fromDate">The from date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="option">The option.</param>
        /// <param name="filterProperties"></param>
        /// <returns></returns>
        /// <exception cref="SecurityException">Page access not granted</exception>
        public IEnumerable<RFGeneralLedgerDetailDataModel> GetGeneralLedgerDetailViewModels(
           DateTime fromDate, DateTime toDate,
           Period13Options option,
           RfGeneralLedgerDetailFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFGeneralLedgerDetailDataModel>();

            // The null-conditional call makes a missing accounts service behave like a null
            // result, and both give an empty list.
            var ledgerDetails = ApplicationContext.CreateService<IAccountsReportsService>(false)?.GetGeneralLedgerDetail(
                    DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), 
                    DateUtility.ToKind(toDate, DateTimeKind.Unspecified), 
                    option,
                    filterProperties);
            if (ledgerDetails != null)
            {
                // One data model per ledger detail row, in the order the service returned them.
                viewModels.AddRange(ledgerDetails.Select(item => new RFGeneralLedgerDetailDataModel(item)));
            }

            return viewModels;
        }

        /// <summary>
        /// Builds the accrual profit and loss composite for the date range and period-13 option.
        /// Unlike the list methods, it returns null when the service is missing. Whatever the
        /// service returns, including null, is passed straight to the composite constructor.
        /// </summary>
        public RFProfitAndLossAccrualCompositeDataModel GetProfitAndLossAccrualViewModels(
           DateTime fromDate, DateTime toDate,
           Period13Options option)
        {
            ThrowIfNotInitialised();

            var reportService = ApplicationContext.CreateService<IAccountsReportsService>(false);
            if (reportService == null)
            {
                return null;
            }
            var data = reportService.GetProfitAndLossAccrual(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);

            return new RFProfitAndLossAccrualCompositeDataModel(data);
        }

        /// <summary>
        /// Register summary grouped by Employee Detail (Super/Payroll)
        /// </summary>
        /// <param name="fromDate">Start date</param>
        /// <param name="toDate">End date.</param>
        /// <returns>
        /// List of RF Data Models 
        /// </returns>
        public IEnumerable<RFEmployeeRegisterSummaryDataModel> GetEmployeeRegisterSummaryModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var viewModels = new List<RFEmployeeRegisterSummaryDataModel>();
            var reportService = ApplicationContext.CreateService<IPayrollReportsService>(false);

            if (reportService != null)
            {
                // The register summary is requested with unspecified-kind dates; a null result
                // gives an empty list.
                var dataRegisterSummaries = reportService.GetRegisterSummary(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified));
                if (dataRegisterSummaries != null)
                {
                    viewModels.AddRange(dataRegisterSummaries.Select(registerSummary => new RFEmployeeRegisterSummaryDataModel(registerSummary)));
                }
            }


            return viewModels;
        }

        /// <summary>
        /// Gets the job list view models.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="SecurityException">Page access not granted</exception>
        public IEnumerable<RFJobDataModel> GetJobListViewModels()
        {
            ThrowIfNotInitialised();
            var viewModels = new List<RFJobDataModel>();

            var reportService = ApplicationContext.CreateService<IJobsReportsService>(false);
            if (reportService != null)
            {
                var dataJobList = reportService.GetJobList();
                if (dataJobList != null)
                {
                    // Numbers job groups: the counter rises on each job with an empty or null
                    // SubJobOf, and every job gets the current count in ParentName. Rows A (top),
                    // A1 (sub), B (top), B1 (sub) get 1, 1, 2, 2. This relies on the service
                    // listing sub-jobs after their parent; sub-jobs listed before any top-level
                    // job get 0.
                    var i = 0;
                    foreach (var job in dataJobList)
                    {
                        if (String.IsNullOrEmpty(job.SubJobOf))
                        {
                            i++;
                        }
                        // Writes ParentName onto the service's own job objects before they are
                        // wrapped, so the service result is changed in place.
                        job.ParentName = i;
                        viewModels.Add(new RFJobDataModel(job));
                    }
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Gets the customer ledger view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns></returns>
        /// <exception cref="SecurityException">Page access not granted</exception>
        public IEnumerable<RFCustomerLedgerDataModel> GetCustomerLedgerViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var viewModels = new List<RFCustomerLedgerDataModel>();

            var reportService = ApplicationContext.CreateService<ISalesReportsService>(false);

            if (reportService != null)
            {
                // Same re-kinding of the date range as the supplier ledger; a null service or null
                // result yields an empty list.
                var dataCustomerLedger = reportService.GetCustomerLedger(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified),
                    DateUtility.ToKind(toDate, DateTimeKind.Unspecified));

                if (dataCustomerLedger != null)
                {
                    viewModels.AddRange(dataCustomerLedger.Select(trans => new RFCustomerLedgerDataModel(trans)));
                }
            }

            return viewModels;
        }
    }
}
