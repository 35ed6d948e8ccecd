/*
 * Wraps a payroll category report entity, exposing its id and description and casting its numeric
 * type id to PayrollCategoryType. CategoryTypeDesc turns that type into a localised group label;
 * the liabilities register row uses it for its total line, and the entitlement models read
 * CategoryType.
 */
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class PayrollCategoryDetails : RFDataModel
    {
        private readonly IRptPayrollCategory _category;

        public PayrollCategoryDetails(IRptPayrollCategory payrollCategory)
        {
            _category = payrollCategory;
        }

        public override int Id
        {
            get { return _category.Id; }
        }

        public string CategoryName
        {
            get { return _category.CategoryDescription; }
        }

        public PayrollCategoryType CategoryType
        {
            // The cast does not check the value, so a type id with no matching enum member still
            // yields a PayrollCategoryType value.
            get { return (PayrollCategoryType) _category.CategoryTypeId; }
        }

        public string CategoryTypeDesc
        {
            get
            {
                // Super contributions as deductions and plain super contributions share one label.
                // Any type not listed here, such as ordinary earnings or direct entitlements,
                // gives an empty string.
                switch ((PayrollCategoryType) _category.CategoryTypeId)
                {
                    case PayrollCategoryType.Expense:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Employer_Expenses");

                    case PayrollCategoryType.Deduction:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Dedcutions");

                    case PayrollCategoryType.SuperContributionAsExpense:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_SuperExpenses");

                    case PayrollCategoryType.SuperContributionAsDeduction:
                    case PayrollCategoryType.SuperContribution:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_SuperDeductions");

                    case PayrollCategoryType.PAYGWithholding:
                        // Appends "es" to the localised tax text to form the plural label.
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Tax") + "es";

                }

                return string.Empty;
            }
        }
    }
}
