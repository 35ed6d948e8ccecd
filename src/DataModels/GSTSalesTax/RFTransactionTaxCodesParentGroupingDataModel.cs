/*
 * Presents the account side of one transaction tax code record as a grouping row. The row is keyed
 * by the record's account id rather than by the record's own id.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTransactionTaxCodesParent.
    /// </summary>
    public class RFTransactionTaxCodesParentGroupingDataModel : RFDataModel
    {
        #region Constructors

        public RFTransactionTaxCodesParentGroupingDataModel(IRptTransactionTaxCodes transactionTaxCodesModel)
        {
            TransactionTaxCodesModel = transactionTaxCodesModel;
        }
        #endregion

        #region Properties

        private IRptTransactionTaxCodes TransactionTaxCodesModel { get; set; }

        public override int Id
        {
            // Requires AccountId to have a value; an empty one throws InvalidOperationException.
            get { return TransactionTaxCodesModel.AccountId.Value; }
        }

        public AccountType AccountType
        {
            // The record's integer account type is cast to the AccountType enum without a range
            // check.
            get { return (AccountType)TransactionTaxCodesModel.AcctType; }
        }

        public string FormattedAccountNumber
        {
            get { return TransactionTaxCodesModel.AccountIdentifier; }
        }

        public string AccountName
        {
            get { return TransactionTaxCodesModel.AccountName; }
        }

        #endregion
    }
}
