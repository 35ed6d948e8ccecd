/*
 * Adds a supplier's tax id, and two percentage fields set by the caller, to the shared purchase
 * analysis row.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;

using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierAnalysePurchasesDataModel : RFAnalysePurchasesBaseDataModel
    {
        #region Constructors
        /// <summary>
        /// Leaves the entity unset, so TaxIdNumber cannot be read on an instance built this way.
        /// </summary>
        public RFSupplierAnalysePurchasesDataModel() : base()
            { }

        public RFSupplierAnalysePurchasesDataModel(IRptSupplierAnalysePurchases purchases):
            base(purchases)
        {
            SupplierAnalysePurchases = purchases;
        }
        #endregion

        #region Properties
        
        private IRptSupplierAnalysePurchases SupplierAnalysePurchases { get; set; }

        /// <summary>
        /// Neither percentage is computed here; whoever builds the rows must set both.
        /// </summary>
        public decimal PercentTotalPurchases { get; set; }

        public string ViewPercentTotalPurchases { get; set; }

        /// <summary>
        /// Limited by ProductRestrictions to the combined compliance region flags.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand | ComplianceRegion.AppliesTo)]
        public string TaxIdNumber
        {
            get { return SupplierAnalysePurchases.TaxIdNumber; }
        } 
        #endregion
    }
}
