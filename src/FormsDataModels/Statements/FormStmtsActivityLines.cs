/*
 * Presents one statement activity record as a row of statement table columns, reading every value
 * from a wrapped IFrmStatementActivityLines source. Column headers, widths, alignment and
 * visibility come from FormTableColumn attributes on the properties. Money amounts appear twice:
 * once as a string formatted with the inherited CurrencyFormatter for display, and once as the raw
 * decimal for callers that need the number. When no source is supplied, a placeholder record with
 * fixed values stands in, so every property still returns something.
 */
using System;
using System.Windows;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements
{
    public class FormStmtsActivityLines : FormStatementLineDataModel
    {
        /// <summary>
        /// Never null after construction, because both constructors fall back to the placeholder
        /// record, so the property getters below need no null checks on it.
        /// </summary>
        private IFrmStatementActivityLines FrmStmtsActivityLines { get; set; }

        public FormStmtsActivityLines()
        {
            FrmStmtsActivityLines = new FormStmtsActivityLinesDummyDM();
        }

        /// <summary>
        /// The base constructor still receives the argument as passed, possibly null; only this
        /// class swaps in the placeholder.
        /// </summary>
        public FormStmtsActivityLines(IFrmStatementActivityLines StmtsActivityLines, string currencyFormatter)
            : base(StmtsActivityLines)
        {
            CurrencyFormatter = currencyFormatter;
            FrmStmtsActivityLines = StmtsActivityLines ?? new FormStmtsActivityLinesDummyDM();
        }

        [FormTableColumn("DATE", "Statement", Width = 80, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
        public DateTime Date => FrmStmtsActivityLines.Date;

        [FormTableColumn("REF.No.", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right)]
        public string StatementRef => FrmStmtsActivityLines.StatementRef;

        [FormTableColumn("MEMO", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right)]
        public string Memo => FrmStmtsActivityLines.Memo;

        /// <summary>
        /// A null charge yields a null cell rather than a zero string. With formatter "N2" in an
        /// en-US culture, 999999.99m shows as "999,999.99".
        /// </summary>
        [FormTableColumn("INC CHARGE", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right)]
        public string IncCharge => FrmStmtsActivityLines.IncCharge?.ToString(CurrencyFormatter);

        /// <summary>
        /// Raw twin of IncCharge with no column attribute, so it never becomes a table column but
        /// keeps the unformatted decimal available.
        /// </summary>
        public decimal? TotalAmount => FrmStmtsActivityLines.IncCharge;

        [FormTableColumn("PAYMENT", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right)]
        public string Payment => FrmStmtsActivityLines.Payment?.ToString(CurrencyFormatter);

        public decimal? TotalPaid => FrmStmtsActivityLines.Payment;

        [FormTableColumn("BALANCE", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right)]
        public string BalanceDue => FrmStmtsActivityLines.BalanceDue?.ToString(CurrencyFormatter);

        public decimal? Balance => FrmStmtsActivityLines.BalanceDue;

        /// <summary>
        /// IsVisible = false declares these three columns hidden by default while leaving them
        /// defined on the row.
        /// </summary>
        [FormTableColumn("CUST PO No.", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        public string CustPONo => FrmStmtsActivityLines.CustPONo;

        [FormTableColumn("EX CHARGE", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        public string ExCharge => FrmStmtsActivityLines.ExCharge?.ToString(CurrencyFormatter);

        [FormTableColumn("TAX", "Statement", Width = 80, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        public string Tax => FrmStmtsActivityLines.Tax?.ToString(CurrencyFormatter);
    }

    /// <summary>
    /// Placeholder record with fixed sample values, used whenever no real activity line is given.
    /// </summary>
    public class FormStmtsActivityLinesDummyDM : IFrmStatementActivityLines
    {
        public string CustPONo => "99999999";

        /// <summary>
        /// Evaluated on every read, so repeated reads can return different times.
        /// </summary>
        public DateTime Date => DateUtility.NowForClient();

        public decimal? ExCharge => 9999.99m;

        public decimal? IncCharge => 999999.99m;

        public string Memo => "This is the memo";

        public decimal? Payment => 999999.99m;

        public string StatementRef => "99999999";

        public decimal? Tax => 9999.99m;

        public decimal? BalanceDue => 9999999.99m;

        /// <summary>
        /// -1 marks the record as not backed by a stored line.
        /// </summary>
        public int Id => -1;
    }
}
