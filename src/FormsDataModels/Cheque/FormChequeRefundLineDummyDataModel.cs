using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// ChequeRefund DataModel.
    /// </summary>
    public class FormLaserChequeRefundLineDummyDataModel : IFrmLaserChequeRefundLine
    {
        /// <summary>
        ///  CONSTRUCTOR.
        /// </summary>
        public FormLaserChequeRefundLineDummyDataModel()
        {
        }

        /// <inheritdoc />
        public decimal? AllocationAmount => 20.00M;

        /// <inheritdoc />
        public string InvoiceNo => "Invoice";

        /// <inheritdoc />
        public DateTime? InvoiceDate => DateUtility.NowForClient();

        /// <inheritdoc />
        public int Id => -1;
    }
}
