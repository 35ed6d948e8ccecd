using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// Cheque Refund Line Data Model.
    /// </summary>
    public class FormChequeRefundLineDataModel : FormChequeBaseLineDataModel
    {
        /// <summary>
        /// <see cref="FormChequeRefundLineDataModel"/> class.
        /// </summary>
        public FormChequeRefundLineDataModel()
        {
            // With no source line, a dummy line supplies sample values so the getters below have
            // something to read.
            RefundLine = new FormLaserChequeRefundLineDummyDataModel();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormChequeRefundLineDataModel"/> class.
        /// </summary>
        /// <param name="refundLine">FrmLaserChequeRefundLine.</param>
        public FormChequeRefundLineDataModel(IFrmLaserChequeRefundLine refundLine) : base(refundLine)
        {
            // A null line is passed to the base constructor but is not stored here. RefundLine
            // then stays null, and the getters read through it.
            if (refundLine != null)
            {
                RefundLine = refundLine;
            }
        }

        private IFrmLaserChequeRefundLine RefundLine { get; set; }

        /// <summary>
        /// Invoice No.
        /// </summary>
        [FormTableColumn("INVOICE NO.", "Cheque", Width = 230, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        public string InvoiceNo
        {
            // The three visible columns share the "Cheque" group and total 670 in width (230 + 240
            // + 200), the same as on the regular cheque line.
            get => RefundLine.InvoiceNo;
        }

        /// <summary>
        /// Invoice Date.
        /// </summary>
        [FormTableColumn("INVOICE DATE", "Cheque", Width = 240, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public DateTime? InvoiceDate
        {
            get => RefundLine.InvoiceDate;
        }

        /// <summary>
        /// Refund Amount Allocated.
        /// </summary>
        [FormTableColumn("ALLOCATION AMOUNT", "Cheque", Width = 200, ContentAlignment = System.Windows.HorizontalAlignment.Right, BindingStringFormat = "C2")]
        public decimal? AllocationAmount
        {
            // C2 renders the amount as currency with two decimals, using the current culture's
            // symbol.
            get => RefundLine.AllocationAmount;
        }
    }
}
