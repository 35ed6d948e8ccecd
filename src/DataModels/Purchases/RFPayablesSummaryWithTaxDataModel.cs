/*
 * Adds the total tax amount to the payables base row. The same IRptPayablesSummaryWithTax object
 * is passed to the base and kept here, and TaxAmount reads its TotalTaxAmount.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFPayablesSummaryWithTaxDataModel : RFPayablesBaseDataModel
    {
        public RFPayablesSummaryWithTaxDataModel() { }

        public RFPayablesSummaryWithTaxDataModel(IRptPayablesSummaryWithTax payablesModel)
            : base(payablesModel)
        {
            PayablesSummaryWithTax = payablesModel;
        }

        public decimal TaxAmount
        {
            get { return PayablesSummaryWithTax.TotalTaxAmount; }
        }

        /// <summary>
        /// Null after the parameterless constructor, so TaxAmount throws NullReferenceException on
        /// such an instance.
        /// </summary>
        protected IRptPayablesSummaryWithTax PayablesSummaryWithTax { get; set; }
    }
}
