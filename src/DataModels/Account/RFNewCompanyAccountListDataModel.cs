/*
 * Wraps an IAccount for a new company's account list and adds a level-based padded number and name
 * for display. The row id is supplied separately rather than read from the account.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.API.Data;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFNewCompanyAccountListDataModel : RFDataModel
    {
        private IAccount _account;
        private int _accountId;

        /// <summary>
        /// Leaves _account null, so the account properties need the two-argument constructor.
        /// </summary>
        public RFNewCompanyAccountListDataModel()
        {
        }

        public RFNewCompanyAccountListDataModel(IAccount account, int id)
        {
            _account = account;
            _accountId = id;
        }

        #region RFDataModel implementation

        public override int Id
        {
            get { return _accountId; }
        }

        #endregion

        public string AccountName 
        {
            get { return _account.AccountName; }
        }

        public AccountType AccountType 
        {
            get { return _account.AccountType; }
        }

        /// <summary>
        /// for display only
        /// </summary>
        public string Identifier
        {
            get { return _account.Identifier; }
        }

        public string PaddedAccountNumber
        {
            // Padding of the identifier is delegated to the shared Formatter instance, keyed by
            // the account's level.
            get { return Formatter.Instance.PaddedAccountNumber(_account.Level, Identifier); }
        }

        public string PaddedAccountName
        {
            // Indents three spaces per level below 1: level 1 gets none and level 3 gets six. This
            // expects Level of at least 1, since lower values give a negative count.
            get { return new string(' ', 3 * (_account.Level - 1)) + AccountName; }
        }
    }
}
