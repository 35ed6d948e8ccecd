/*
 * Groups GST detail rows by tax code: it holds a tax id, code and description set at construction,
 * which cannot change afterwards, and reports the tax id as its Id.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// GST Detail grouping model
    /// </summary>
    public class RFGstDetailTaxGroup : RFDataModel
    {
        public RFGstDetailTaxGroup( int taxId, string taxCode, string taxDesc )
        {
            TaxId = taxId;
            TaxCode = taxCode;
            TaxDescription = taxDesc;
        }

        public int TaxId { get; private set; }

        public string TaxCode { get; private set; }

        public string TaxDescription { get; private set; }

        /// <summary>
        /// Id is the tax id, so two groups built with the same tax id report the same Id.
        /// </summary>
        public override int Id { get { return TaxId; } }
    }
}
