/*
 * Adds the report's total tax to the shared receivables data model. It passes the wrapped model to
 * the base and keeps it under its tax-aware interface so TaxAmount can read TotalTaxAmount.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFReceivablesSummaryWithTaxDataModel : RFReceivablesBaseDataModel
    {
        public RFReceivablesSummaryWithTaxDataModel()
        { }

        public RFReceivablesSummaryWithTaxDataModel(IRptReceivablesSummaryWithTax receivablesModel) : base(receivablesModel)
        {
            ReceivablesSummaryWithTax = receivablesModel;
        }

        protected IRptReceivablesSummaryWithTax ReceivablesSummaryWithTax { get; set; }

        public decimal TaxAmount
        {
            get
            {
                // Returned as stored, with no local or foreign currency selection.
                return ReceivablesSummaryWithTax.TotalTaxAmount;
            }
        }
    }
}
