/*
 * Adapts a deduction payroll category from the reporting layer into flat report fields, turning
 * enum values into their names and percentages into fractions, and lists the names of
 * DeductionCalculationBasis.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Enums.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFDeductionCategoryDataModel : RFDataModel
    {
        public RFDeductionCategoryDataModel()
        {
        }

        /// <summary>
        /// Only this constructor sets the wrapped category; an instance made with the parameterless
        /// one throws on any property read below, because each reads through a null reference.
        /// </summary>
        public RFDeductionCategoryDataModel(IRptDeductionPayrollCategory deductionCategory) : base(deductionCategory)
        {
            RFDeductionCategory = deductionCategory;
        }

        private IRptDeductionPayrollCategory RFDeductionCategory { get; set; }

        public string Description => RFDeductionCategory.Description;

        public string CalculationBasis => RFDeductionCategory.CalculationBasis.ToString();

        public string CalculationBasisPeriod => RFDeductionCategory.CalculationBasisPeriod.ToString();

        public decimal CalculationBasisAmount => RFDeductionCategory.CalculationBasisAmount;

        /// <summary>
        /// The source percentage is divided by 100, so 12.5 becomes 0.125; LimitPercentage below
        /// does the same.
        /// </summary>
        public decimal CalculationBasisPercentage => RFDeductionCategory.CalculationBasisPercentage / 100;

        public string LimitType => RFDeductionCategory.LimitType.ToString();

        public string LimitBasisPeriod  => RFDeductionCategory.LimitBasisPeriod.ToString();

        public decimal LimitAmount  => RFDeductionCategory.LimitAmount;

        public decimal LimitPercentage  => RFDeductionCategory.LimitPercentage / 100;

        public override int Id => RFDeductionCategory.Id;

        #region Data Methods

        public static IEnumerable<string> GetCalculationBasisList()
        {
            return System.Enum.GetNames(typeof (DeductionCalculationBasis));
        }

        #endregion
    }
}
