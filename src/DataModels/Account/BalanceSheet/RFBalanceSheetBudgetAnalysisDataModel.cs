/*
 * Balance sheet row that compares the actual balance with the budget. The constructor passes the
 * budget analysis data to the base as the account summary and also keeps it in its own property.
 * Budgeted and both differences read that property, while Balance comes from
 * RFBalanceSheetDataModel. The View strings hold formatted text that callers set.
 */
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public class RFBalanceSheetBudgetAnalysisDataModel : RFBalanceSheetDataModel
    {
        #region Constructors

        public RFBalanceSheetBudgetAnalysisDataModel()
        { }

        public RFBalanceSheetBudgetAnalysisDataModel(IRptBalanceSheetBudgetAnalysis balanceSheetBudgetAnalysisModel)
            : base(balanceSheetBudgetAnalysisModel)
        {
            // Budgeted and the difference properties read this property. The parameterless
            // constructor leaves it unset.
            RptBalanceSheetBudgetAnalysis = balanceSheetBudgetAnalysisModel;
        }

        #endregion

        #region Properties

        public IRptBalanceSheetBudgetAnalysis RptBalanceSheetBudgetAnalysis { get; protected set; }

        public decimal Budgeted
        {
            get { return RptBalanceSheetBudgetAnalysis.Budgeted; }
        }

        public decimal AmountDifference
        {
            // Actual minus budget. For example, a balance of 1200 against a budget of 1000 gives
            // 200, and a balance of 900 against the same budget gives -100.
            get { return RptBalanceSheetBudgetAnalysis.Balance - RptBalanceSheetBudgetAnalysis.Budgeted; }
        }

        public string PercentageDifference
        {
            // Argument order is the actual balance first, then the budget.
            get { return CalculationUtility.CalcPercentageDifference(RptBalanceSheetBudgetAnalysis.Balance, RptBalanceSheetBudgetAnalysis.Budgeted); }
        }

        public override bool HasBalance
        {
            get { return Balance != 0; }
        }

        public string ViewBalance { get; set; }

        public string ViewBudgeted { get; set; }

        public string ViewAmountDifference { get; set; }

        public string ViewPercentageDifference { get; set; }

        #endregion
    }
}
