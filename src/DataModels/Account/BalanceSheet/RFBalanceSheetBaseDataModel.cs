/*
 * Base for balance sheet report rows that wrap an account summary through RFAccountBaseDataModel
 * and place each account in a balance sheet section using a fixed lookup by account type.
 * Subclasses add the figures for one report layout, and the sub-total subclasses reuse the footer
 * account number helper defined here. Clone returns a shallow copy of the row.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Utilities.ARLive.Account;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public abstract class RFBalanceSheetBaseDataModel : RFAccountBaseDataModel, ICloneable
    {
        /// <summary>
        /// Asset and Liability both map to NetAssets, and Equity maps to None. Any other
        /// AccountType has no entry, so reading BalanceSheetType for it throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<AccountType, BalanceSheetType> _BalanceSheetMap =
            new Dictionary<AccountType, BalanceSheetType>
        {
            {AccountType.Asset, Account.BalanceSheet.BalanceSheetType.NetAssets},
            {AccountType.Liability, Account.BalanceSheet.BalanceSheetType.NetAssets},
            {AccountType.Equity, Account.BalanceSheet.BalanceSheetType.None}
        };

        #region Constructors

        public RFBalanceSheetBaseDataModel()
        { }

        public RFBalanceSheetBaseDataModel(IRptAccountSummary accountModel)
            : base(accountModel)
        { }

        #endregion

        #region Properties

        public BalanceSheetType BalanceSheetType
        {
            // Looked up on every read, so it follows the current AccountType of the wrapped
            // summary.
            get { return _BalanceSheetMap[AccountType]; }
        }

        public int? ParentId
        {
            get { return AccountSummary.ParentId; }
        }

        public int? ChildLevel { get; set; }

        /// <summary>
        /// Subclasses either override this with a value computed from their figures or store it
        /// through the protected setter.
        /// </summary>
        public virtual bool HasBalance { get; protected set; }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone copies fields shallowly, so reference-type fields are shared between
            // the original and the clone.
            return MemberwiseClone();
        }

        #endregion

        protected string GetFooterPadLeftAccountNumber()
        {
            // Uses Identifier, which the sub-total subclasses override, so for them the number
            // comes from the generated sub-total identifier.
            return AccountUtility.GetAccountNumberFromIdentifier(Identifier);
        }
    }
}
