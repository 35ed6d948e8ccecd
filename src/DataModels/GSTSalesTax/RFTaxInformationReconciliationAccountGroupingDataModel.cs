using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax
{
    /// <summary>
    /// Summary description for RFTaxInformationReconciliationAccountGrouping.
    /// </summary>
    public class RFTaxInformationReconciliationAccountGroupingDataModel : RFDataModel
    {
        #region Constructors

        /// <summary>
        /// The summary model builds these with group numbers 1 to 4. accountRecordId must have a
        /// value, or InvalidOperationException is thrown below.
        /// </summary>
        public RFTaxInformationReconciliationAccountGroupingDataModel(int groupID, int? accountRecordId, AccountType accountType, string accountIdentifier, string accountName)
        {
            GroupID = groupID;
            AccountType = accountType;
            AccountIdentifier = accountIdentifier;
            AccountName = accountName;
            AccountRecordId = accountRecordId.Value; // grab the underlying value, we'll just always have these all set.

        }

        #endregion
        
        #region Properties

        public int  GroupID { get; private set; }

        public int AccountRecordId { get; private set; }

        /// <summary>
        /// The account type.
        /// </summary>
        public AccountType AccountType { get; private set; }

        public int AccountNumber { get; private set; }

        public string AccountIdentifier { get; set; }

        /// <summary>
        /// The account name.
        /// </summary>
        public string AccountName { get; private set; }

        /// <summary>
        /// Gets the account header line (including the account number, a space padding,
        /// and the account name)
        /// </summary>
        public string AccountHeader
        {
            get
            {
                // Identifier and name are joined by four spaces, so "A" and "B" give "A    B".
                return string.Format ("{0}    {1}", AccountIdentifier, AccountName);
            }
        }

        public override int Id
        {
            // The account record id doubles as Id, so the four groupings of one summary share the
            // same Id.
            get { return AccountRecordId; }
        }
        #endregion
    }
}
