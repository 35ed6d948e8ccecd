/*
 * Builds the report rows for an hourly wages template line. It hands row creation to the generic
 * financial line builder, keyed by the line's hourly wages category, and then adds hourly and
 * leave details. Hours follow the same rule as the amount and appear on the first row only. The
 * entitlement category and the note are copied to every row.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.DTO;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Projections;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
    public class PayVerificationReportForHourlyWagesLine
    {
        private readonly IPayRun _payRun;
        private readonly ICardLookup _card;
        private readonly IEmploymentClassificationLookup _employmentClassificationLookup;
        private readonly IDictionary<int, IJobLookup> _jobsLookup;
        private readonly IEmployeePayrollDetailProjection _employeePayrollDetails;
        private readonly IDictionary<int, IPayrollCategoryProjection> _payrollCategories;
        private readonly decimal _grossPay;
        private readonly decimal _netPay;
        private readonly IEmployeePaymentTemplateHourlyWagesLine _hourlyWageLine;

        public PayVerificationReportForHourlyWagesLine(IPayRun payRun, ICardLookup card, IEmploymentClassificationLookup employmentClassificationLookup, IDictionary<int, IJobLookup> jobsLookup, IEmployeePayrollDetailProjection employeePayrollDetails, IDictionary<int, IPayrollCategoryProjection> payrollCategories, decimal grossPay, decimal netPay, IEmployeePaymentTemplateHourlyWagesLine hourlyWageLine)
        {
            _payRun = payRun;
            _card = card;
            _employmentClassificationLookup = employmentClassificationLookup;
            _jobsLookup = jobsLookup;
            _employeePayrollDetails = employeePayrollDetails;
            _payrollCategories = payrollCategories;
            _grossPay = grossPay;
            _netPay = netPay;
            _hourlyWageLine = hourlyWageLine;
        }

        public List<Presentation.API.Reporting.Reports.Payroll.IRptPayRunVerification> GetModelsForLine()
        {
            // Rows come back typed as the report interface; the cast below relies on the generic
            // builder having created ARLivePayVerificationReport instances.
            var lines = new PayVerificationReportForFinancialLine<IEmployeePaymentTemplateHourlyWagesLine>(_payRun, _card, _employmentClassificationLookup, _jobsLookup, _employeePayrollDetails, _payrollCategories, _grossPay, _netPay, _hourlyWageLine, _hourlyWageLine.HourlyWagesPayrollCategoryId).GetModelsForLine();
            for (var i = 0; i < lines.Count; ++i)
            {
                var line = (ARLivePayVerificationReport)lines[i];
                // Only the first row gets the line's hours, matching the builder, which leaves the
                // line amount on the first row only.
                if (i == 0)
                {
                    line.Hours = _hourlyWageLine.Hours;
                }
                line.EntitlementPayrollCategoryId = _hourlyWageLine.EntitlementPayrollCategoryId;
                line.Note = _hourlyWageLine.Notes;
                // Leave dates are filled only when the line names an entitlement category. A
                // missing start or end date falls back to the pay run's period start or end. So a
                // line with only an end date gets the period start and its own end.
                if (line.EntitlementPayrollCategoryId != null)
                {
                    line.LeaveStart = _hourlyWageLine.StartDate ?? _payRun.PayPeriodStart;
                    line.LeaveEnd = _hourlyWageLine.EndDate ?? _payRun.PayPeriodEnd;
                }
            }

            return lines;
        }
    }
}
