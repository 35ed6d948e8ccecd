/*
 * Supplies constant sample values for every IFrmItemPurchaseOrderLine member declared here, on top
 * of FormPurchaseOrderBaseLineDummyDataModel, so it can be passed to
 * FormItemPurchaseOrderLineDataModel's constructor in place of a real line.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Item
{
    public class FormPurchaseOrderItemLineDummyDataModel : FormPurchaseOrderBaseLineDummyDataModel, IFrmItemPurchaseOrderLine
    {
        /// <summary>
        /// Passed through FormItemPurchaseOrderLineDataModel, 0.2 is divided by 100 to 0.002 and
        /// prints as "0.2%".
        /// </summary>
        public decimal? DiscPercentage
        {
            get { return 0.2M; }
        }

        public decimal? ExPrice
        {
            get { return 999.9999M; }
        }

        /// <summary>
        /// The Ex price columns read this only when the inherited ForeignCurrencyId is non-null,
        /// and then return null.
        /// </summary>
        public decimal? ExPriceForeign
        {
            get { return null; }
        }

        public decimal? IncPrice
        {
            get { return 999.9999M; }
        }

        /// <summary>
        /// Being null, this makes both inc price columns fall back to the local 999.9999 in the
        /// LocalCurrency formats.
        /// </summary>
        public decimal? IncPriceForeign
        {
            get { return null; }
        }

        public string ItemCustomField1
        {
            get { return "ItemCustomField"; }
        }

        public string ItemCustomField2
        {
            get { return "ItemCustomField"; }
        }

        public string ItemCustomField3
        {
            get { return "ItemCustomField"; }
        }

        public string ItemCustomList1
        {
            get { return "ItemCustomList"; }
        }

        public string ItemCustomList2
        {
            get { return "ItemCustomList"; }
        }

        public string ItemCustomList3
        {
            get { return "ItemCustomList"; }
        }

        public string ItemDescription
        {
            get { return "ItemDescription"; }
        }

        public string LocationId
        {
            get { return "LocationId"; }
        }

        public string LocationName
        {
            get { return "LocationName"; }
        }

        /// <summary>
        /// Under the RECEIVED format, 0.2 prints as ".2", while QtyUnits' 0.2 prints as "0.2" under
        /// QTY.
        /// </summary>
        public decimal? ReceivedQty
        {
            get { return 0.2M; }
        }

        public string SupplierItemNo
        {
            get { return "SupplierItemNo"; }
        }

        public string MyItemNo
        {
            get { return "MyItemNo"; }
        }

        public decimal? QtyUnits
        {
            get { return 0.2M; }
        }
        public string Unit
        {
            get { return "Unit"; }
        }

        public int RecordId
        {
            get { return 1; }
        }

        public int Id
        {
            get { return -1; }
        }
    }
}
