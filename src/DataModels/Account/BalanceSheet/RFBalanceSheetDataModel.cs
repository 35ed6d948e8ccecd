/*
 * Plain balance sheet row. It exposes the wrapped summary as IRptBalanceSheet together with its
 * Balance, and holds four per-level display strings that callers fill. HasBalance is computed from
 * the balance rather than stored.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public class RFBalanceSheetDataModel : RFBalanceSheetBaseDataModel
    {
        #region Constructors

        public RFBalanceSheetDataModel()
        { }

        public RFBalanceSheetDataModel(IRptBalanceSheet balanceSheetModel)
            : base(balanceSheetModel)
        { }

        #endregion

        #region Properties

        public IRptBalanceSheet RptBalanceSheet
        {
            // The as-cast yields null when the summary is not an IRptBalanceSheet, and Balance
            // then throws NullReferenceException.
            get { return AccountSummary as IRptBalanceSheet; }
        }

        public decimal Balance
        {
            get { return RptBalanceSheet.Balance; }
        }

        public override bool HasBalance
        {
            // True for any non-zero balance, negative ones included.
            get { return Balance != 0; }
        }

        public string Level1Balance { get; set; }

        public string Level2Balance { get; set; }

        public string Level3Balance { get; set; }

        public string Level4Balance { get; set; }

        #endregion
    }
}
