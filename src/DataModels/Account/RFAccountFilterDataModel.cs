/*
 * Exposes one account lookup as a read-only filter row. Every property reads through to the
 * IAccountLookup given at construction, and a few derived flags and texts sit on top. Nothing is
 * cached, so each read reflects the wrapped object's current values.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFAccountFilterDataModel : IRFDataModel, IHasStateDataModel
    {
        private readonly IAccountLookup _accountLookupSummary;

        /// <summary>
        /// The lookup is stored as is and dereferenced on every property read, so a null argument
        /// only fails on first access.
        /// </summary>
        public RFAccountFilterDataModel(IAccountLookup accountLookupSummary)
        {
            _accountLookupSummary = accountLookupSummary;
        }

        public string AccountName
        {
            get { return _accountLookupSummary.AccountName; }
        }

        public string Identifier
        {
            get { return _accountLookupSummary.Identifier; }
        }

        public AccountType AccountType
        {
            get { return _accountLookupSummary.AccountType; }
        }

        public SubAccountType SubType
        {
            get { return _accountLookupSummary.SubType; }
        }

        public bool IsHeader
        {
            get { return _accountLookupSummary.IsHeader; }
        }

        public bool IsVisible
        {
            get { return _accountLookupSummary.IsVisible; }
        }

        public bool IsTopLevelHeaderAccount
        {
            // True only when all four checks hold: the account is a header, immutable,
            // system-owned and visible. Any one false drops it.
            get { return IsHeader && _accountLookupSummary.IsImmutable && _accountLookupSummary.IsSystem && IsVisible; }
        }


        public string FormattedAccountNumber
        {
            // Returns the identifier unchanged; no padding or formatting happens here.
            get { return Identifier; }
        }


        public string AccountTypeText
        {
            get { return Helper.AccountTypeText(AccountType); }
        }

        public bool IsCurrentYearEarning
        {
            get { return _accountLookupSummary.IsCurrentYearEarning; }
        }


        #region IRFDataModel Implementation

        public int Id
        {
            get { return _accountLookupSummary.Id; }
        }

        public Type ModelType
        {
            // Reports the runtime type of the wrapped lookup, not of this wrapper.
            get { return _accountLookupSummary.GetType(); }
        }

        #endregion

        #region IHasStateDataModel Implementation

        public bool IsActiveState
        {
            // Active state simply mirrors IsVisible.
            get { return IsVisible; }
        }

        #endregion
    }
}
