/*
 * Calculates a state payroll tax figure for a reporting period from a wrapped entity's wages,
 * superannuation and optional extra amounts; the outer model only forwards its arguments to the
 * inner one and takes its Id from it. The inner model sums the amounts into total wages, subtracts
 * a state-specific deduction computed once and cached, and applies the entity's rate, showing the
 * results as currency text only when IsFullMonth holds.
 */
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFStatePayrollTaxDataModel : RFDataModel
    {
        public RFStatePayrollTaxDataModel()
        {
            StatePayrollTaxIntDataModel = new RFStatePayrollTaxIntDataModel();
        }

        public RFStatePayrollTaxDataModel(IRptStatePayrollTax rawEntity, decimal fringeBenefits = 0, decimal contractorPayments = 0, decimal otherFees = 0)
            : base(rawEntity)
        {
            StatePayrollTaxIntDataModel = new RFStatePayrollTaxIntDataModel(rawEntity, fringeBenefits, contractorPayments, otherFees);
        }

        public override int Id => StatePayrollTaxIntDataModel.Id;

        public RFStatePayrollTaxIntDataModel StatePayrollTaxIntDataModel { get; private set; }
    }

    public class RFStatePayrollTaxIntDataModel : RFDataModel
    {
        private IRptStatePayrollTax rptEntity;
        private decimal? _deductionAmount;
        private bool? _isFullMonth;

        public RFStatePayrollTaxIntDataModel()
        {
        }

        public RFStatePayrollTaxIntDataModel(IRptStatePayrollTax rawEntity, decimal fringeBenefits = 0, decimal contractorPayments = 0, decimal otherFees = 0)
            : base(rawEntity)
        {
            RptEntity = rawEntity;

            // A zero argument means the entity's own value is used, so an explicit 0 cannot
            // replace a nonzero stored amount; fringeBenefits 0 with a stored 5,000 keeps 5,000.
            FringeBenefits = fringeBenefits != decimal.Zero ? fringeBenefits : rawEntity.FringeBenefits;
            ContractorPayments = contractorPayments != decimal.Zero ? contractorPayments : rawEntity.ContractorPayments;
            OtherFees = otherFees != decimal.Zero ? otherFees : rawEntity.OtherFees;
        }

        public IRptStatePayrollTax RptEntity
        {
            get { return rptEntity ?? (rptEntity = new RptStatePayrollTax()); }
            set { rptEntity = value; }
        }

        public override int Id => RptEntity.Id;

        /// <summary>
        /// For example wages 100,000, superannuation 10,000 and fringe benefits 5,000 with no other
        /// amounts give 115,000.
        /// </summary>
        public decimal TotalWagesAmount => WagesAmount + SuperannuationAmount + FringeBenefits + ContractorPayments + OtherFees;

        /// <summary>
        /// Clamped at zero, so a deduction of 120,000 against total wages of 115,000 gives 0 rather
        /// than -5,000.
        /// </summary>
        public decimal TotalTaxableWages => System.Math.Max(TotalWagesAmount - DeductionAmount, decimal.Zero);
        
        public decimal TotalTaxPayable => TotalTaxableWages * PayrollTaxRate;

        public string State => RptEntity.State.GetLocalisedText(RFDataViewModelFactory.ProductProfile);

        public string RegistrationNumber => RptEntity.RegistrationNumber;

        public string GroupNumber => RptEntity.GroupNumber;

        public decimal WagesAmount => RptEntity.WagesAmount;

        public decimal SuperannuationAmount => RptEntity.SuperannuationAmount;

        public decimal DeductionAmount => _deductionAmount ?? (_deductionAmount = CalculateDeductionAmount()).Value;

        /// <summary>
        /// The entity rate is divided by 100, so 5.45 becomes 0.0545; taxable wages of 15,000 then
        /// give a payable of 817.5.
        /// </summary>
        public decimal PayrollTaxRate => RptEntity.PayrollTaxRate / 100.0m;

        public decimal FringeBenefits { get; private set; }

        public decimal ContractorPayments { get; private set; }

        public decimal OtherFees { get; private set; }

        /// <summary>
        /// Uses the "C2" currency format of the current culture; other periods show
        /// RFStrings.Reports_Na, though the numeric properties stay available.
        /// </summary>
        public string DeductionAmountText => IsFullMonth ? DeductionAmount.ToString("C2") : RFStrings.Reports_Na;

        public string TotalTaxableWagesText => IsFullMonth ? TotalTaxableWages.ToString("C2") : RFStrings.Reports_Na;

        public string TotalTaxPayableText => IsFullMonth ? TotalTaxPayable.ToString("C2") : RFStrings.Reports_Na;

        private bool IsFullMonth
        {
            get
            {
                if (!_isFullMonth.HasValue)
                {
                    var dateStart = RptEntity.ReportDateStart;
                    var dateEnd = RptEntity.ReportDateEnd;
                    // True only when the period starts on day 1, ends on a day IsLastDayInMonth
                    // accepts, and both dates share month and year; a period from 15 March, or one
                    // spanning March into April, is false.
                    _isFullMonth = dateStart.Day == 1 && dateEnd.IsLastDayInMonth() && dateStart.Month == dateEnd.Month && dateStart.Year == dateEnd.Year;
                }

                return _isFullMonth.Value;
            }
        }

        private decimal CalculateDeductionAmount()
        {
            var deduction = 0m;

            if (RptEntity.State == StateAndTerritory.NewSouthWales)
            {
                // New South Wales scales LowerThreshold by the month's share of the year and gives
                // no deduction for other periods. The year length sums all twelve months of the
                // year from GetPayrollYear, so 1,200,000 in a 31-day month of a 365-day year gives
                // about 101,917.81 before Round(0).
                if (IsFullMonth)
                {
                    var payrollYear = RptEntity.ReportDateStart.GetPayrollYear();
                    var daysInMonth = System.DateTime.DaysInMonth(RptEntity.ReportDateStart.Year, RptEntity.ReportDateStart.Month);

                    var daysInYear = 0;

                    for (var i = 1; i <= 12; i++)
                    {
                        daysInYear += System.DateTime.DaysInMonth(payrollYear, i);
                    }

                    deduction = (RptEntity.LowerThreshold * daysInMonth / (daysInYear * 1.0m)).Round(0);
                }
            }
            else if (RptEntity.State == StateAndTerritory.Victoria)
            {
                // A zero or negative DeductionReduceByEvery is replaced by 1 so the division
                // cannot fail.
                var reduceInterval = RptEntity.DeductionReduceByEvery > decimal.Zero ? RptEntity.DeductionReduceByEvery : decimal.One;
                var payAmount = RptEntity.DeductionReduceBy / reduceInterval;

                // Victoria: wages under the lower threshold are fully deducted; a full month above
                // the upper threshold gets none; otherwise the threshold shrinks by the excess
                // times payAmount, rounded up. With threshold 50,000, DeductionReduceBy 1 every 4
                // and wages 70,000: 50,000 - ceil(20,000 × 0.25) = 45,000. Negative results become
                // 0.
                if (TotalWagesAmount < RptEntity.LowerThreshold)
                {
                    deduction = TotalWagesAmount;
                }
                else
                {
                    if (IsFullMonth && TotalWagesAmount > RptEntity.UpperThreshold)
                    {
                        deduction = decimal.Zero;
                    }
                    else
                    {
                        deduction = RptEntity.LowerThreshold - System.Math.Ceiling((TotalWagesAmount - RptEntity.LowerThreshold) * payAmount);
                    }
                }

                if (deduction < decimal.Zero)
                {
                    deduction = decimal.Zero;
                }
            }
            else
            {
                // Every other state takes LowerThreshold as a flat deduction, whether or not the
                // period is a full month.
                deduction = RptEntity.LowerThreshold;
            }

            return deduction;
        }
    }
}
