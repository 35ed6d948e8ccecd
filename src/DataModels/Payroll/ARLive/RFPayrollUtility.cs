using System.Collections.Generic;
using VALNEVIK.Huxley.API.Projections;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll.ARLive
{
    /// <summary>
    /// Represents the Payroll Utility class for Payroll category
    /// </summary>
	public class RFPayrollUtility
	{
        /// <summary>
        /// Maps frequency codes 0 to 4 to display text. Any other value, including a negative one,
        /// returns "Weekly" because the initial value is kept.
        /// </summary>
        public static string GetPayFrequencyText(int frequency)
        {
            string txtFrequency = "Weekly";
            switch (frequency)
            { 
                case 0:
                    txtFrequency = "Weekly";
                    break; 
                case 1:
                    txtFrequency = "Fortnightly";
                    break; 
                case 2:
                    txtFrequency = "Twice A Month";
                    break; 
                case 3:
                    txtFrequency = "Monthly";
                    break; 
                case 4:
                    txtFrequency = "Quarterly";
                    break;
            }
            return txtFrequency;
        }
        /// <summary>
        /// Get the description for the specified category id
        /// </summary>
        /// <param name="payrollcategories">List of payroll categories</param>
        /// <param name="payrollCategoryId">Input payroll category Id for which we need the description</param>
        /// <returns>Description for the specified category id</returns>
        public static string GetPayrollCategoryDescription(IDictionary<int, IPayrollCategoryProjection> payrollcategories, int payrollCategoryId)
        {
            // There is no fallback. An id that is not in the dictionary throws
            // KeyNotFoundException.
            return payrollcategories[payrollCategoryId].Description;
        }
    }
}
