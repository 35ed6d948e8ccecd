/*
 * Exposes one receipt line as four table columns, reading each value from a wrapped
 * IFrmReceiptsLines. When no line is given, a dummy line with fixed values is wrapped, so the
 * getters always have a source.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Receipts
{
    public class FormReceiptsLineDataModel : FormBaseModel
    {
        /// <summary>
        /// this(null) already falls back to a dummy line. The assignment here then replaces it with
        /// a second, identical dummy.
        /// </summary>
        public FormReceiptsLineDataModel() : this(null)
        {
            ReceiptsLines = new FormReceiptsLineDummaryDataModel();
        }

        /// <summary>
        /// The base receives the argument as given, even when null, while this class stores the
        /// dummy fallback instead.
        /// </summary>
        public FormReceiptsLineDataModel(IFrmReceiptsLines receiptsLines) : base(receiptsLines)
        {
            ReceiptsLines = receiptsLines ?? new FormReceiptsLineDummaryDataModel();
        }

        private IFrmReceiptsLines ReceiptsLines { get; set; }

        #region Forms General - Data

        #region Receipts
        /// <summary>
        /// The four column widths, 150 + 215 + 150 + 148, total 663, which fits inside the 665-wide
        /// receipts table.
        /// </summary>
        [FormTableColumn("INVOICE NO./ACCT NO.", "Receipts", Width = 150,
        ContentAlignment = HorizontalAlignment.Right)]
        public string Invoice_Acc { get { return ReceiptsLines.Invoice_Acc; } }

        [FormTableColumn("INV.DATE/ACCT.NAME", "Receipts", Width = 215, 
        ContentAlignment = HorizontalAlignment.Left)]
        public string InvoiceDate_AccName { get { return ReceiptsLines.InvoiceDate_AccName; } }

        [FormTableColumn("ORIGINAL AMOUNT", "Receipts", Width = 150, BindingStringFormat = "C2",
        ContentAlignment = HorizontalAlignment.Right)]
        public decimal? OriginalAmount { get { return  ReceiptsLines.OriginalAmount; } }

        [FormTableColumn("ALLOCATION AMOUNT", "Receipts", Width = 148, BindingStringFormat = "C2",
        ContentAlignment = HorizontalAlignment.Right)]
        public decimal? AllocationAmount { get { return ReceiptsLines.AllocationAmount; } }
        #endregion

        #endregion
    }
}
