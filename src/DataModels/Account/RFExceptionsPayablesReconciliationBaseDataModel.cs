/*
 * Abstract account-row base that maps the account type to an ExceptionsPayablesReconciliationType
 * through a fixed table, exposes the summary's parent id, and supports shallow cloning.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public abstract class RFExceptionsPayablesReconciliationBaseDataModel : RFAccountBaseDataModel, ICloneable
    {
        public RFExceptionsPayablesReconciliationBaseDataModel()
        {
        }
        public RFExceptionsPayablesReconciliationBaseDataModel(IRptAccountSummary accountModel)
            : base(accountModel)
        {
        }

        /// <summary>
        /// Shared static table: asset and liability accounts map to NetAssets, equity to None.
        /// </summary>
        private static readonly Dictionary<AccountType, ExceptionsPayablesReconciliationType> _ExceptionsPayablesReconciliationMap =
            new Dictionary<AccountType, ExceptionsPayablesReconciliationType>
                {
                    { AccountType.Asset, ExceptionsPayablesReconciliationType.NetAssets },
                    { AccountType.Liability, ExceptionsPayablesReconciliationType.NetAssets },
                    { AccountType.Equity, ExceptionsPayablesReconciliationType.None }
                };

        public ExceptionsPayablesReconciliationType ExceptionsPayablesReconciliationType
        {
            // Any account type missing from the table makes the indexer throw
            // KeyNotFoundException, so only those three types can be read here.
            get { return _ExceptionsPayablesReconciliationMap[AccountType]; }
        }

        public int? ParentId
        {
            get { return AccountSummary.ParentId; }
        }

        #region ICloneable Implementation

        public object Clone()
        {
            // MemberwiseClone copies fields shallowly, so a clone shares every reference-type
            // field with the original rather than copying it.
            return MemberwiseClone();
        }

        #endregion
    }
}
