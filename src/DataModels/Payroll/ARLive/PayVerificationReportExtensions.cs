/*
 * Helpers for building pay-verification report rows. CreateReportForFinancialLine combines a
 * financial template line, the pay run, the employee's card and payroll details, the gross and net
 * pay passed in, and an optional job allocation into one ARLivePayVerificationReport.
 * GetPayrollCategoryType classifies a template line by the interface it implements.
 * PayrollCategoryTypeDescriptionForPayVerificationReport turns that category into a fixed English
 * label, and PayVerificationReportForEntitlementLine also reuses it. The job number and job amount
 * are filled only when an allocation is given.
 */
using VALNEVIK.Huxley.API.DTO;
using VALNEVIK.Huxley.API.Extensions;
using VALNEVIK.Huxley.API.Projections;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
    public static class PayVerificationReportExtensions
    {
        /// <summary>
        /// Gross and net pay are not computed here; the caller supplies them. When alloc is null,
        /// job is never read, so job may also be null in that case.
        /// </summary>
        internal static ARLivePayVerificationReport CreateReportForFinancialLine(this IEmployeePaymentTemplateFinancialLine templateLine, IPayRun payRun, ICardLookup card, IEmploymentClassificationLookup employmentClassificationLookup, IEmployeePayrollDetailProjection employeePayrollDetails, decimal grossPay, decimal netPay, IEmployeePaymentTemplateFinancialLineJobAllocation alloc, IJobLookup job)
        {
        
                // EmployeePaymentTemplateId is always 0. The employee card id comes from the
                // payroll details, not from the template.
                return new ARLivePayVerificationReport
                {
                    EmployeePaymentTemplateId = 0,
                    Amount = new VALNEVIK.Huxley.BusinessLayer.Utilities.AmountValue(templateLine.Amount.Value),
                    JobNumber = GetJobNumber(alloc, job),
                    JobAmount = GetJobAmount(alloc),
                    PayrollCategoryType = (int)GetPayrollCategoryType(templateLine),
                    PayrollCategoryTypeDescription = PayrollCategoryTypeDescriptionForPayVerificationReport(GetPayrollCategoryType(templateLine)),

                    EmployeePayVerificationLine = new ARLiveRptEmployeePayVerificationLine
                    {
                        EmployeeCardId = employeePayrollDetails.EmployeeId,
                        EmpolyeeIdentifier = card.Identifier,
                        Name = card.GetFullCardName(),
                        LastName = card.Name,
                        PayPeriodBegin = payRun.PayPeriodStart,
                        PayPeriodEnd = payRun.PayPeriodEnd,
                        PayFrequency = RFPayrollUtility.GetPayFrequencyText((int)employeePayrollDetails.PayFrequency),
                        AnnualSalary = employeePayrollDetails.AnnualSalary,
                        HourlyRate = employeePayrollDetails.HourlyRate,
                        EmploymentClassification = employmentClassificationLookup == null ? null : employmentClassificationLookup.Description,
                        SuperannuationFund = employeePayrollDetails.SuperannuationFundDescription,
                        PaymentDate = payRun.PaymentDate,
                        GrossPay = grossPay,
                        NetPay = netPay
                   }
                };
        }

        /// <summary>
        /// The tests run top to bottom and the first match wins, so a line that implements more
        /// than one listed interface takes the earliest category. A line matching none of them gets
        /// Unknown. Group and UI are never returned here.
        /// </summary>
        internal static PayrollCategoryType GetPayrollCategoryType(this IEmployeePaymentTemplateLineBase templateLine)
        {
            return templateLine is IEmployeePaymentTemplateLine || templateLine is IEmployeePaymentTemplateHourlyWagesLine
                       ? PayrollCategoryType.Wages :
                   templateLine is IEmployeePaymentTemplateEntitlementLine
                       ? PayrollCategoryType.Entitlement :
                   templateLine is IEmployeePaymentTemplateDeductionLine
                       ? PayrollCategoryType.Deduction :
                   templateLine is IEmployeePaymentTemplateExpenseLine
                       ? PayrollCategoryType.Expense :
                   templateLine is IEmployeePaymentTemplateTaxLine
                       ? PayrollCategoryType.Tax :
                   templateLine is IEmployeePaymentTemplateSuperannuationDeductionBeforeTaxLine
                       ? PayrollCategoryType.SuperannuationBeforeTaxDeduction :
                   templateLine is IEmployeePaymentTemplateSuperannuationDeductionAfterTaxLine
                       ? PayrollCategoryType.SuperannuationAfterTaxDeduction :
                   templateLine is IEmployeePaymentTemplateSuperannuationExpenseLine
                       ? PayrollCategoryType.SuperannuationExpense :
                   PayrollCategoryType.Unknown;
        }

        /// <summary>
        /// The labels are fixed English literals. Group and UI share "Group", and the three
        /// superannuation types share "Superannuation". Unknown, and any value not listed, gives
        /// "Unknown".
        /// </summary>
        public static string PayrollCategoryTypeDescriptionForPayVerificationReport(PayrollCategoryType type)
        {
            switch (type)
            {
                case PayrollCategoryType.Wages:
                    return "Wages";
                case PayrollCategoryType.Deduction:
                    return "Deduction";
                case PayrollCategoryType.Entitlement:
                    return "Entitlements";
                case PayrollCategoryType.Expense:
                    return "Expenses";
                case PayrollCategoryType.Group:
                case PayrollCategoryType.UI:
                    return "Group";
                case PayrollCategoryType.Tax:
                    return "Taxes";
                case PayrollCategoryType.SuperannuationBeforeTaxDeduction:
                case PayrollCategoryType.SuperannuationAfterTaxDeduction:
                case PayrollCategoryType.SuperannuationExpense:
                    return "Superannuation";
                default:
                    return "Unknown";
            }
        }

        private static string GetJobNumber(IEmployeePaymentTemplateFinancialLineJobAllocation jobAlloc, IJobLookup job)
        {
            // The job is read only when there is an allocation, so an allocation paired with a
            // null job throws NullReferenceException.
            return jobAlloc != null ? job.Identifier : null;
        }

        private static decimal? GetJobAmount(IEmployeePaymentTemplateFinancialLineJobAllocation jobAlloc)
        {
            // Without an allocation the job amount is null, not 0, which keeps "no allocation"
            // apart from a zero allocation.
            return jobAlloc != null ? jobAlloc.Amount.Value : (decimal?)null;
        }
    }
}
