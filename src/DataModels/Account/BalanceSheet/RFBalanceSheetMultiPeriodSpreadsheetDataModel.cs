/*
 * Balance sheet row spread over up to thirteen periods. The raw amounts come from the wrapped
 * summary's Periods array, and the display text lives in Period1 to Period13, which callers fill
 * and Reset clears. HasBalance is a stored flag that callers set, not a value computed from the
 * periods.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public class RFBalanceSheetMultiPeriodSpreadsheetDataModel : RFBalanceSheetBaseDataModel
    {
        #region Constructors

        public RFBalanceSheetMultiPeriodSpreadsheetDataModel()
        { }

        public RFBalanceSheetMultiPeriodSpreadsheetDataModel(IRptBalanceSheetMultiPeriodSpreadsheet balanceSheetModel)
            : base(balanceSheetModel)
        { }

        #endregion

        #region Properties

        public IRptBalanceSheetMultiPeriodSpreadsheet RptBalanceSheetMultiPeriodSpreadsheet
        {
            // The as-cast gives null when the summary is not a multi-period spreadsheet, and
            // Periods then throws NullReferenceException.
            get { return AccountSummary as IRptBalanceSheetMultiPeriodSpreadsheet; }
        }

        public decimal[] Periods
        {
            // Returned as is. Its length is not checked against the thirteen display columns.
            get { return RptBalanceSheetMultiPeriodSpreadsheet.Periods; }
        }

        /// <summary>
        /// Hides the inherited property to add a public setter. Both accessors use the base
        /// property's stored value, so base-typed references see the same flag.
        /// </summary>
        public new bool HasBalance
        {
            get { return base.HasBalance; }
            set { base.HasBalance = value; }
        }

        public string Period1 { get; set; }

        public string Period2 { get; set; }

        public string Period3 { get; set; }

        public string Period4 { get; set; }

        public string Period5 { get; set; }

        public string Period6 { get; set; }

        public string Period7 { get; set; }

        public string Period8 { get; set; }

        public string Period9 { get; set; }

        public string Period10 { get; set; }

        public string Period11 { get; set; }

        public string Period12 { get; set; }

        public string Period13 { get; set; }

        #endregion

        #region Public function(s)

        /// <summary>
        /// Sets all thirteen columns to empty strings, not null. Periods and HasBalance are left
        /// unchanged.
        /// </summary>
        public void Reset()
        {
            Period1 = Period2 = Period3 = Period4 = Period5 = Period6 = string.Empty;
            Period7 = Period8 = Period9 = Period10 = Period11 = Period12 = string.Empty;
            Period13 = string.Empty;
        }

        #endregion
    }
}
