using System;
using System.Windows;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// Concrete object that is visible to the forms library and contains the data to render a line of a regular cheque form.
    /// </summary>
    public class FormChequeRegularLineDataModel : FormChequeBaseLineDataModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormChequeRegularLineDataModel"/> class.
        /// </summary>
        public FormChequeRegularLineDataModel()
        {
            // With no source line, a dummy line supplies sample values so the getters below have
            // something to read.
            ChequeRegularLine = new FormLaserChequeRegularLineDummyDataModel();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormChequeRegularLineDataModel"/> class.
        /// </summary>
        /// <param name="chequeRegularLine">Regular Cheque Line.</param>
        public FormChequeRegularLineDataModel(IFrmLaserChequeRegularLine chequeRegularLine) : base(chequeRegularLine)
        {
            // A null line is passed to the base constructor but is not stored here, so
            // ChequeRegularLine stays null.
            if (chequeRegularLine != null)
            {
                ChequeRegularLine = chequeRegularLine;
            }
        }

        private IFrmLaserChequeRegularLine ChequeRegularLine { get; set; }

        /// <summary>
        /// Account No.
        /// </summary>
        [FormTableColumn("ACCT NO.", "Cheque", Width = 230, ContentAlignment = HorizontalAlignment.Left)]
        public string AcctNo
        {
            // The visible columns total 670 in width (230 + 240 + 200). Changing one width changes
            // the row layout shared with the refund line.
            get => ChequeRegularLine.AcctNo;
        }

        /// <summary>
        /// Account Name.
        /// </summary>
        [FormTableColumn("ACCOUNT NAME", "Cheque", Width = 240, ContentAlignment = HorizontalAlignment.Left)]
        public string AccountName
        {
            get => ChequeRegularLine.AccountName;
        }

        /// <summary>
        /// Amount.
        /// </summary>
        [FormTableColumn("ALLOCATION AMOUNT", "Cheque", Width = 200, ContentAlignment = HorizontalAlignment.Right, BindingStringFormat = "C2")]
        public decimal? AllocationAmount
        {
            // C2 renders the amount as currency with two decimals, using the current culture's
            // symbol.
            get => ChequeRegularLine.AllocationAmount;
        }

        /// <summary>
        /// Space Padding.
        /// </summary>
        /// <param name="tabs">Tabs.</param>
        /// <returns>SpacePadding.</returns>
        public string SpacePadding(short? tabs) => new string(' ', 5 * Math.Max(0, Convert.ToInt32(tabs)));

        /// <summary>
        /// Allocation Memo.
        /// </summary>
        [FormTableColumn("ALLOCATION MEMO", "Cheque", IsVisible = false)]
        public string AllocationMemo
        {
            // The memo is bound as a column but hidden, so it stays available to the template
            // without taking table width.
            get => ChequeRegularLine.AllocationMemo;
        }

        /// <summary>
        /// Chart Level.
        /// </summary>
        public short? ChartLevel
        {
            // The chart level can be fed to SpacePadding, which gives five spaces per level. Level
            // 3 gives 15 spaces; null becomes 0 through Convert.ToInt32, and negatives are floored
            // at 0, so both give none.
            get => ChequeRegularLine.ChartLevel;
        }

        /// <summary>
        /// Account Type.
        /// </summary>
        public AccountType AccountType
        {
            get => ChequeRegularLine.AccountType;
        }
    }
}
