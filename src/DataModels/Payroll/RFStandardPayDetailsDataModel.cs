/*
 * Presents one standard pay line (a payroll category with its amount, hours and job) as display
 * strings for a payroll report. The constructor wraps the raw line and eagerly builds an employee
 * details model from its nested employee record, so each line carries its employee's data. Amount,
 * Hours and CategoryType branch on the category's type id, compared against PayrollCategoryType
 * cast to int. When no figure applies, they fall back to a localised "calculated" label or an
 * empty string.
 */
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFStandardPayDetailsDataModel : RFDataModel
    {
        public RFStandardPayDetailsDataModel()
        {
        }

        public RFStandardPayDetailsDataModel(IRptStandardPayDetails payDetailsEntity) : base(payDetailsEntity)
        {
            ReportData = payDetailsEntity;
            // Built once here from PayrollEmployeeDetails. The parameterless constructor leaves
            // both this and ReportData unset, so the getters need the entity constructor.
            EmployeeDetails = new RFEmployeeDetailsDataModel(payDetailsEntity.PayrollEmployeeDetails);
        }

        private IRptStandardPayDetails ReportData { get; set; }

        public RFEmployeeDetailsDataModel EmployeeDetails { get; private set; }

        public override int Id
        {
            get { return ReportData.EmpPayDtlsLineId; }
        }

        public string PayrollCategoryDescription
        {
            get { return ReportData.PayrollCategory.CategoryDescription; }            
        }

        public string Amount
        {
            get
            {
                // Flat-amount deductions are shown negated: a stored 25.50 is formatted as the
                // current culture's currency form of -25.50. A null amount gives an empty string,
                // while zero still prints as currency.
                if (ReportData.PayrollCategory.CategoryTypeId == (int) PayrollCategoryType.Deductions &&
                    ReportData.PayrollCategory.CalculationBasis == (int) DeductionCalculationBasis.FlatAmount)
                {
                    return ReportData.Amount.HasValue
                               ? string.Format("{0:C}", ReportData.Amount.Value * -1)
                               : string.Empty;
                }
                // Wages and entitlements print as currency only when non-zero, so both null and 0
                // become an empty cell.
                if (ReportData.PayrollCategory.CategoryTypeId == (int) PayrollCategoryType.Wages ||
                     ReportData.PayrollCategory.CategoryTypeId == (int)PayrollCategoryType.Entitlements)
                {
                    return ReportData.Amount != null && ReportData.Amount.Value != 0
                               ? string.Format("{0:C}", ReportData.Amount.Value)
                               : string.Empty;
                }
                
                // Every other combination shows the localised "calculated" text instead of a
                // figure. This covers tax, employer expense, the super types and deductions not on
                // a flat basis.
                return RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_StdPayDetails_Calculated");
                
            }
        }

        public string Hours
        {
            get
            {
                // Entitlement hours are shown as calculated even when Hours holds a value.
                if (ReportData.PayrollCategory.CategoryTypeId == (int)PayrollCategoryType.Entitlements)
                {
                    return RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_StdPayDetails_Calculated");
                }
                if (ReportData.Hours.HasValue && ReportData.Hours.Value != 0)
                {
                    // Formats with three decimals in the current culture, so 7.6 becomes 7.600.
                    // Null or zero hours fall through to an empty string.
                    return string.Format("{0:n3}", ReportData.Hours.Value);
                }

                return string.Empty;
            }
        }

        public string JobNumber
        {
            get { return ReportData.JobNumber; }
        }

        public string CategoryType
        {
            get
            {
                switch (ReportData.PayrollCategory.CategoryTypeId)
                {
                    case (int) PayrollCategoryType.Wages:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Wages");
                    case (int) PayrollCategoryType.EmployerExpense:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Employer_Expenses");
                    case (int) PayrollCategoryType.Deductions:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Dedcutions");
                    case (int) PayrollCategoryType.Entitlements:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Entitlements");
                    case (int) PayrollCategoryType.Tax:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Tax");
                    // The three super-related types share one label; a type id not listed gives an
                    // empty string.
                    case (int) PayrollCategoryType.SGC:
                    case (int) PayrollCategoryType.SuperannuationExpense:
                    case (int) PayrollCategoryType.SalarySacrifice:
                        return RFLocalisationUtil.ToRFLocalisedString("Report_Enum_PayrollCategory_Type_Super");
                    default:
                        return string.Empty;
                }
            }
        }       
    }
}
