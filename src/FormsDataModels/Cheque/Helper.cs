/*
 * Turns numeric payroll codes into display text: one method maps payroll category values and the
 * other maps pay frequency codes.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    using System;
    using VALNEVIK.Huxley.API.Entities.PayrollAU;

    public class Helper
    {
        /// <summary>
        /// Casts the integer to PayrollCategoryType, so the input must match the enum's underlying
        /// values.
        /// </summary>
        internal static string GetPayrollTypeName(int type)
        {
            switch (((PayrollCategoryType)type))
            {
                case PayrollCategoryType.Wages:
                    return "Wages";

                case PayrollCategoryType.Deduction:
                    return "Deduction";

                case PayrollCategoryType.Entitlements:
                    return "Entitlements";

                case PayrollCategoryType.Expenses:
                    return "Expenses";

                case PayrollCategoryType.Group:
                    return "Group";

                case PayrollCategoryType.Taxes:
                    return "Taxes";

                case PayrollCategoryType.TimeSheet:
                    return "Group";

                // Three superannuation categories share one label.
                case PayrollCategoryType.EmployeeSuperannuation:
                case PayrollCategoryType.SuperABT:
                case PayrollCategoryType.SuperReimbursementExpense:
                    return "Superannuation";

                // Any value without a case throws rather than returning a label, including enum
                // members not listed here.
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// Unlike the category lookup, this never throws: codes 0 to 4 map to a label, and any
        /// other value, such as 7 or -1, keeps the initial "Weekly".
        /// </summary>
        internal static string GetPayFrequencyText(int frequency)
        {
            var result = "Weekly";

            switch (frequency)
            {
                case 0:
                    result = "Weekly";
                    break;

                case 1:
                    result = "Fortnightly";
                    break;

                case 2:
                    result = "Twice A Month";
                    break;

                case 3:
                    result = "Monthly";
                    break;

                case 4:
                    result = "Quarterly";
                    break;
            }

            return result;
        }
    }
}
