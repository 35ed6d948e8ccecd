/*
 * Adds an opening balance to the multi-period spreadsheet row by viewing the wrapped summary as
 * the budget spreadsheet interface. The period columns, Reset and the stored HasBalance flag all
 * come from RFBalanceSheetMultiPeriodSpreadsheetDataModel.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public class RFBalanceSheetMultiPeriodBudgetSpreadsheetDataModel : RFBalanceSheetMultiPeriodSpreadsheetDataModel
    {
        #region Constructors

        public RFBalanceSheetMultiPeriodBudgetSpreadsheetDataModel()
        { }

        public RFBalanceSheetMultiPeriodBudgetSpreadsheetDataModel(IRptBalanceSheetMultiPeriodBudgetSpreadsheet balanceSheetModel)
            : base(balanceSheetModel)
        { }

        #endregion

        #region Properties

        public IRptBalanceSheetMultiPeriodBudgetSpreadsheet RptBalanceSheetMultiPeriodBudgetSpreadsheet
        {
            // The as-cast gives null when the summary is not the budget spreadsheet type, and
            // OpeningBalance then throws NullReferenceException.
            get { return AccountSummary as IRptBalanceSheetMultiPeriodBudgetSpreadsheet; }
        }

        public decimal OpeningBalance
        {
            get { return RptBalanceSheetMultiPeriodBudgetSpreadsheet.OpeningBalance; }
        }

        #endregion
    }
}
