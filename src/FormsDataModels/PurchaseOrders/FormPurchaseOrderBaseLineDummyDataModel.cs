/*
 * Supplies a purchase order line with fixed placeholder values for every read-only member, with no
 * foreign currency and zero foreign amounts. Only LineNumber and LineType can be set by the
 * caller.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    /// <summary>
    /// Implements IFrmPurchaseOrderLine so it can stand wherever a real line is expected.
    /// </summary>
    public class FormPurchaseOrderBaseLineDummyDataModel : IFrmPurchaseOrderLine
    {
        public string Description
        {
            get { return "Line Item Description"; }
        }

        public int? ForeignCurrencyId
        {
            get { return null; }
        }

        public decimal? ExAmount
        {
            // Same figure as IncAmount, so the inclusive and exclusive amounts read alike.
            get { return 9999.99m; }
        }

        public decimal? ExAmountForeign
        {
            get { return decimal.Zero; }
        }

        public decimal? IncAmount
        {
            get { return 9999.99m; }
        }

        public decimal? IncAmountForeign
        {
            get { return decimal.Zero; }
        }

        public string JobDescription
        {
            get { return "Job"; }
        }

        public string JobName
        {
            get { return "Job"; }
        }

        public string JobNumber
        {
            get { return "9999999"; }
        }

        public decimal? LineTax
        {
            get { return 999.99m; }
        }

        public decimal? LineTaxForeign
        {
            get { return decimal.Zero; }
        }

        public string TaxCode
        {
            get { return "T"; }
        }

        public int Id
        {
            // -1 is a fixed Id shared by every instance.
            get { return -1; }
        }

        /// <summary>
        /// Auto-properties default to 0 and the enum's zero value until assigned.
        /// </summary>
        public int LineNumber { get; set; }
        public PurchaseLineType LineType { get; set; }
    }
}
