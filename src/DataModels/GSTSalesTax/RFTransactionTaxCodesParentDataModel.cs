/*
 * Wraps a transaction tax codes parent record for a report, exposing its id, its account
 * identifier as FormattedAccountNumber, and its account name.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTransactionTaxCodesParent.
    /// </summary>
    public class RFTransactionTaxCodesParentDataModel : RFDataModel
    {
        #region Constructors

        public RFTransactionTaxCodesParentDataModel()
        {
        }

        /// <summary>
        /// Only the record is stored, and nothing is passed to the base constructor. Every getter
        /// reads the record, so after the parameterless constructor they throw
        /// NullReferenceException.
        /// </summary>
        public RFTransactionTaxCodesParentDataModel(IRptTransactionTaxCodesParent transTaxCodes)
        {
            TransactionTaxCodes = transTaxCodes;
        }
        #endregion
        
        #region Properties

        private IRptTransactionTaxCodesParent TransactionTaxCodes { get; set; }

        public override int Id
        {
            get { return TransactionTaxCodes.Id; }
        }

        public string FormattedAccountNumber
        {
            get { return TransactionTaxCodes.AcctIdentifier; }
        }

        public string AccountName
        {
            get { return TransactionTaxCodes.AcctName; }
        }

        #endregion
    }
}
