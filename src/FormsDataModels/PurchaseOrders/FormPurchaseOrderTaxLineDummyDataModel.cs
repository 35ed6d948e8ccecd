/*
 * Supplies a purchase order tax line with fixed placeholder values, no foreign currency and zero
 * foreign amounts.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public class FormPurchaseOrderTaxLineDummyDataModel : IFrmPurchaseOrderTaxLine
    {
        public string TaxCodeDescription
        {
            get { return "Tax Code Description"; }
        }

        public string TaxCodeImportConsolidated
        {
            get { return "T"; }
        }

        public int? ForeignCurrencyId
        {
            get { return null; }
        }

        public double? TaxRate
        {
            // Once wrapped, FormPurchaseOrderTaxLineDataModel divides this by 100, giving 99.9999,
            // which the rate column renders as 9999.99%.
            get { return 9999.99; }
        }

        public decimal? TaxTotal
        {
            // Formatted "C2" by the wrapper because ForeignCurrencyId is null.
            get { return 99999.99m; }
        }

        public decimal? TaxTotalForeign
        {
            get { return decimal.Zero; }
        }

        public decimal? PurchasesValue
        {
            get { return 99999.99m; }
        }

        public decimal? PurchasesValueForeign
        {
            get { return decimal.Zero; }
        }

        public short? TaxCodeType
        {
            // Non-null, so the wrapper's cast to TaxCodeType gets a value rather than throwing.
            get { return -1; }
        }

        public int Id
        {
            get { return -1; }
        }
    }
}
