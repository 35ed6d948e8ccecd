/*
 * Turns one payment template line into pay verification report rows. It makes one row per job
 * allocation, or a single row with no allocation when the line has none. The line's own
 * CreateReportForFinancialLine builds each row. Each row then gets the payroll category
 * description from the shared category dictionary and, for one category type, the category's
 * calculation basis. The caller supplies the pay run, card, lookups and the gross and net pay, and
 * these are passed into every row's creation.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.DTO;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Projections;
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.BusinessLayer.Utilities;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
    public class PayVerificationReportForFinancialLine<T>
        where T : class, IEmployeePaymentTemplateFinancialLine
    {
        private readonly IPayRun _payRun;
        private readonly ICardLookup _card;
        private readonly IEmploymentClassificationLookup _employmentClassificationLookup;
        private readonly IDictionary<int, IJobLookup> _jobsLookup;
        private readonly IEmployeePayrollDetailProjection _employeePayrollDetails;
        private readonly IDictionary<int, IPayrollCategoryProjection> _payrollCategories;
        private readonly decimal _grossPay;
        private readonly decimal _netPay;
        private readonly T _templateLine;
        /// <summary>
        /// Key into _payrollCategories for both the description and the calculation basis; it must
        /// be present there or the dictionary indexer fails.
        /// </summary>
        private readonly int _linePayrollCategoryId;

        public PayVerificationReportForFinancialLine(IPayRun payRun, ICardLookup card, IEmploymentClassificationLookup employmentClassificationLookup, IDictionary<int, IJobLookup> jobsLookup, IEmployeePayrollDetailProjection employeePayrollDetails, IDictionary<int, IPayrollCategoryProjection> payrollCategories, decimal grossPay, decimal netPay, T templateLine, int linePayrollCategoryId)
        {
            _payRun = payRun;
            _card = card;
            _employmentClassificationLookup = employmentClassificationLookup;
            _jobsLookup = jobsLookup;
            _employeePayrollDetails = employeePayrollDetails;
            _payrollCategories = payrollCategories;
            _grossPay = grossPay;
            _netPay = netPay;
            _templateLine = templateLine;
            _linePayrollCategoryId = linePayrollCategoryId;
        }

        public List<IRptPayRunVerification> GetModelsForLine()
        {
            var models = new List<IRptPayRunVerification>();
            // A null list and an empty list are treated alike: both fall through to the single row
            // with no allocation and no job.
            if (_templateLine.JobAllocationList != null && _templateLine.JobAllocationList.Any())
            {
                for (int n = 0; n < _templateLine.JobAllocationList.Count; n++)
                {
                    var jobAllocation = _templateLine.JobAllocationList[n];
                    // Each JobId must be a key in _jobsLookup; a missing job makes the indexer
                    // throw instead of producing a row.
                    var model = CreateReportForFinancialLine(jobAllocation, _jobsLookup[jobAllocation.JobId]);
                    // Only the first row keeps the line amount, so a total over the rows counts it
                    // once: three allocations give rows carrying the full amount, 0 and 0.
                    if (n > 0)
                        model.Amount = new AmountValue(0);

                    models.Add(model);
                }
            }
            else
            {
                models.Add(CreateReportForFinancialLine(null, null));
            }

            return models;
        }

        private ARLivePayVerificationReport CreateReportForFinancialLine(IEmployeePaymentTemplateFinancialLineJobAllocation alloc, IJobLookup job)
        {
            var report = _templateLine.CreateReportForFinancialLine(_payRun, _card, _employmentClassificationLookup, _employeePayrollDetails, _grossPay, _netPay, alloc, job);
            report.PayrollCategoryDescription = RFPayrollUtility.GetPayrollCategoryDescription(_payrollCategories, _linePayrollCategoryId);
            // The calculation basis is copied only for category type 3, and other types get null;
            // this reads the dictionary again after the description lookup.
            report.CalculationBasis = report.PayrollCategoryType == 3 ? _payrollCategories[_linePayrollCategoryId].CalculationBasis : null;
            return report;
        }
    }
}
