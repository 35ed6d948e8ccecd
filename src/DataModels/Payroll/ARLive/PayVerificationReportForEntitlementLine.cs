/*
 * Builds the pay-verification report row for a single entitlement template line. The constructor
 * only stores the pay run, card, classification, payroll details, the category lookup, the
 * template and the line. GetModelsForLine then builds one ARLivePayVerificationReport from them,
 * labeled Entitlement, with the line's hours and leave dates and no job number or job amount.
 * Gross and net pay are worked out from the template each time the method is called.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.DTO;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Extensions;
using VALNEVIK.Huxley.API.Projections;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
    public class PayVerificationReportForEntitlementLine
    {
        private readonly IPayRun _payRun;
        private readonly ICardLookup _card;
        private readonly IEmploymentClassificationLookup _employmentClassificationLookup;
        private readonly IEmployeePayrollDetailProjection _employeePayrollDetails;
        /// <summary>
        /// Payroll categories keyed by id. They are used only to look up the description of the
        /// entitlement line's category.
        /// </summary>
        private readonly IDictionary<int, IPayrollCategoryProjection> _payrollCategories;
        private readonly IEmployeePaymentTemplate _template;
        private readonly IEmployeePaymentTemplateEntitlementLine _entitlementLine;

        public PayVerificationReportForEntitlementLine(IPayRun payRun, ICardLookup card,
            IEmploymentClassificationLookup employmentClassificationLookup, 
            IEmployeePayrollDetailProjection employeePayrollDetails, 
            IDictionary<int, IPayrollCategoryProjection> payrollCategories, 
            IEmployeePaymentTemplate template, IEmployeePaymentTemplateEntitlementLine entitlementLine)
        {
            _payRun = payRun;
            _card = card;
            _employmentClassificationLookup = employmentClassificationLookup;
            _employeePayrollDetails = employeePayrollDetails;
            _payrollCategories = payrollCategories;
            _template = template;
            _entitlementLine = entitlementLine;
        }

        /// <summary>
        /// Each call builds new report objects and works out gross and net pay from the template
        /// again, so repeated calls give separate instances.
        /// </summary>
        public List<IRptPayRunVerification> GetModelsForLine()
        {
            var entitlementReport = new ARLivePayVerificationReport
                {
                    EmployeePaymentTemplateId = 0,
                    JobNumber = null,
                    JobAmount = null,
                    PayrollCategoryDescription = RFPayrollUtility.GetPayrollCategoryDescription(_payrollCategories, _entitlementLine.EntitlementPayrollCategoryId),
                    PayrollCategoryType = (int) PayrollCategoryType.Entitlement,
                    PayrollCategoryTypeDescription = PayVerificationReportExtensions.PayrollCategoryTypeDescriptionForPayVerificationReport(PayrollCategoryType.Entitlement),
                    Hours = _entitlementLine.Hours,
                    LeaveStart = _entitlementLine.StartDate,
                    LeaveEnd = _entitlementLine.EndDate,
                    Note = null,
                    CalculationBasis = null,

                    EmployeePayVerificationLine = new ARLiveRptEmployeePayVerificationLine
                    {
                        EmployeeCardId = _template.EmployeeId,
                        EmpolyeeIdentifier = _card.Identifier,
                        Name = _card.GetFullCardName(),
                        LastName = _card.Name,
                        PayPeriodBegin = _payRun.PayPeriodStart,
                        PayPeriodEnd = _payRun.PayPeriodEnd,
                        PayFrequency = RFPayrollUtility.GetPayFrequencyText((int) _employeePayrollDetails.PayFrequency),
                        AnnualSalary = _employeePayrollDetails.AnnualSalary,
                        HourlyRate = _employeePayrollDetails.HourlyRate,
                        EmploymentClassification = _employmentClassificationLookup == null ? null : _employmentClassificationLookup.Description,
                        SuperannuationFund = _employeePayrollDetails.SuperannuationFundDescription,
                        PaymentDate = _payRun.PaymentDate,
                        GrossPay = _template.GrossPay(),
                        NetPay = _template.CalculatedNetAmount(),
                    },
                };

            // The list always holds exactly one row.
            return new List<IRptPayRunVerification> { entitlementReport };
        }
    }
}
