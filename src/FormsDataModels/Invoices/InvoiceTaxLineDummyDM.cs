/*
 * Fixed tax line behind the preview header's two rows. ForeignCurrencyId is null, so
 * InvoiceTaxLineDataModel shows the local TaxTotal and SalesValue and never the foreign values.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
    public class InvoiceTaxLineDummyDM : IFrmInvoiceTaxLine
    {
        public string TaxCodeDescription { get { return "Tax Code Description"; } }

        public string TaxCodeImportConsolidated { get { return "T"; } }

        /// <summary>
        /// InvoiceTaxLineDataModel divides this by 100, giving 9.99, which displays as "999%".
        /// </summary>
        public double? TaxRate { get { return 999; } }

        public decimal? TaxTotal { get { int aTaxTotal = 999; return aTaxTotal; } }
        
        public decimal? TaxTotalForeign { get { int aTaxTotalForeign = 999; return aTaxTotalForeign; } }

        public decimal? SalesValue { get { int aSalesValue = 99; return aSalesValue; } }

        public decimal? SalesValueForeign { get { int aSalesValueForeign = 999; return aSalesValueForeign; } }
        
        /// <summary>
        /// InvoiceTaxLineDataModel casts this -1 straight to its TaxCodeType enum.
        /// </summary>
        public short? TaxCodeType { get { return -1; } }

        public int? ForeignCurrencyId { get { return null; } }

        public int Id { get { return -1; } }
    }
}
