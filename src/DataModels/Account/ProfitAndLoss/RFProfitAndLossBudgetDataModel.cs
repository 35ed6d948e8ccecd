/*
 * Profit and loss row that compares the selected period's balance with the budget. Both nullable
 * values read as 0 when missing, so the difference, percentage, zero test and HasBalance work on
 * plain decimals. The summary is recast as IRptProfitAndLossBudget on every access. The View
 * strings hold formatted text set by callers.
 */
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss
{
    public class RFProfitAndLossBudgetDataModel : RFProfitAndLossBaseDataModel
    {
        #region Constructors

        public RFProfitAndLossBudgetDataModel()
        { }

        public RFProfitAndLossBudgetDataModel(IRptProfitAndLossBudget accountModel)
            : base(accountModel)
        { }

        #endregion

        #region Properties

        public IRptProfitAndLossBudget RptProfitAndLossBudget
        {
            // The as-cast gives null when the summary is not a budget type, and every figure below
            // then throws NullReferenceException.
            get { return AccountSummary as IRptProfitAndLossBudget; }
        }

        public decimal SelectedPeriodBalance
        {
            get
            {
                // A missing selected-period balance counts as 0.
                return RptProfitAndLossBudget.SelectedPeriodBalance == null
                           ? 0
                           : RptProfitAndLossBudget.SelectedPeriodBalance.Value;
            }
        }

        public decimal Budgeted
        {
            get
            {
                // A missing budget counts as 0.
                return RptProfitAndLossBudget.Budgeted == null ? 0 : RptProfitAndLossBudget.Budgeted.Value;
            }
        }

        public decimal AmountDifference
        {
            get
            {
                // For example, a balance of 800 with a null budget gives 800 - 0 = 800.
                return SelectedPeriodBalance - Budgeted;
            }
        }

        public string PercentageDifference
        {
            // The actual balance is passed first and the budget second.
            get { return CalculationUtility.CalcPercentageDifference(SelectedPeriodBalance, Budgeted); }
        }

        public string ViewSelectedPeriodBalance { get; set; }

        public string ViewBudgeted { get; set; }

        public string ViewAmountDifference { get; set; }

        public string ViewPercentageDifference { get; set; }

        public override bool IsZeroBalance
        {
            // Zero only when both the actual and the budget are zero.
            get { return SelectedPeriodBalance == 0 && Budgeted == 0; }
        }

        public override bool HasBalance
        {
            // The exact negation of IsZeroBalance here. A row with a budget but no actual still
            // has a balance.
            get { return SelectedPeriodBalance != 0 || Budgeted != 0; }
        }

        #endregion
    }
}
