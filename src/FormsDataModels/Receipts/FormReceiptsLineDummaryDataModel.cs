/*
 * Provides one receipt line with constant placeholder values. It serves as the fallback source in
 * FormReceiptsLineDataModel and fills the rows of the dummy receipt.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Receipts
{
    public class FormReceiptsLineDummaryDataModel : IFrmReceiptsLines
    {
        public decimal? AllocationAmount
        {
            get { return 99; }
        }
        public string InvoiceDate_AccName
        {
            get { return "99/99/9999"; }
        }

        public string Invoice_Acc
        {
            get { return "9999999999"; }
        }

        public decimal? OriginalAmount
        {
            get { return 99; }
        }

        /// <summary>
        /// -1 is returned as the Id for the placeholder line.
        /// </summary>
        public int Id
        {
            get { return -1; }
        }

    } 
}
