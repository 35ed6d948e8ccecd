/*
 * Wraps one tax code linked account record for a report, exposing the tax code and its linked
 * account's type, name, description and identifier. The rate follows the sign rule used across
 * these models: input-taxed and GST-free rates are negated. The account type is turned into
 * display text through a helper.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTaxLinkedAccount.
    /// </summary>
    public class RFTaxLinkedAccountDataModel : RFDataModel
    {
        #region Constructors

        public RFTaxLinkedAccountDataModel()
        {
        }

        /// <summary>
        /// Every getter reads TaxLinkedAccount, which only this constructor sets.
        /// </summary>
        public RFTaxLinkedAccountDataModel(IRptTaxLinkedAccount taxLinkedAccount)
            : base(taxLinkedAccount)
        {
            TaxLinkedAccount = taxLinkedAccount;
        }

        #endregion
        
        #region Properties

        private IRptTaxLinkedAccount TaxLinkedAccount { get; set; }

        public override int Id
        {
            get { return TaxLinkedAccount.Id; }
        }
        
        public string Code
        {
            get { return TaxLinkedAccount.Code; }
        }

        public string Description
        {
            get { return TaxLinkedAccount.Description; }
        }

        public TaxCodeType CodeType
        {
            get { return TaxLinkedAccount.CodeType; }
        }

        public double Rate
        {
            get
            {
                double r = TaxLinkedAccount.Rate;
                // Input-taxed and GST-free rates are negated, so a stored 10 reads -10. All other
                // types pass through unchanged.
                if (CodeType == TaxCodeType.InputTaxed || CodeType == TaxCodeType.GstFree)
                {
                    r = r *-1;
                }
                return r;
            }
        }
        
        public bool IsConsolidated
        {
            get { return TaxLinkedAccount.IsConsolidated; }
        }

        public int? AccountRecordID
        {
            // Stays nullable, so a linked account with no record id passes through without
            // throwing.
            get { return TaxLinkedAccount.AccountRecordId; }
        }


        public AccountType AccountType
        {
            get { return TaxLinkedAccount.AccountType; }
        }

        public string AccountName
        {
            get { return TaxLinkedAccount.AccountName; }
        }

        public string AccountDescription
        {
            get { return TaxLinkedAccount.AccountDescription; }
        }

        public string FormattedAccountNumber
        {
            // Returns the raw AccountIdentifier with no formatting applied here.
            get { return AccountIdentifier; }
        }

        public string AccountIdentifier
        {
            get { return TaxLinkedAccount.AccountIdentifier; }
        }

        public string AccountTypeText
        {
            // The display text is derived from AccountType by Helper.AccountTypeText rather than
            // read from the record.
            get { return Helper.AccountTypeText(AccountType); }
        }

        #endregion
    }
}
