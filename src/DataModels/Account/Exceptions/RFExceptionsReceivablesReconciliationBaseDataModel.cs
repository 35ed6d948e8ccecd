/*
 * Abstract base for receivables reconciliation account rows, built on RFAccountBaseDataModel. It
 * maps an account's type to a reconciliation grouping through one static table shared by all
 * instances. It also supports shallow copying through ICloneable.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    public abstract class RFExceptionsReceivablesReconciliationBaseDataModel : RFAccountBaseDataModel, ICloneable
    {
        /// <summary>
        /// Only Asset and Liability, both mapped to NetAssets, and Income, mapped to None, have
        /// entries. Looking up any other AccountType through the property below throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<AccountType, ExceptionsReceivablesReconciliationType>
            _ExceptionsReceivablesReconciliationMap =
                new Dictionary<AccountType, ExceptionsReceivablesReconciliationType>
                    {
                        {AccountType.Asset, ExceptionsReceivablesReconciliationType.NetAssets},
                        {AccountType.Liability, ExceptionsReceivablesReconciliationType.NetAssets},
                        {AccountType.Income, ExceptionsReceivablesReconciliationType.None},
                    };

        public RFExceptionsReceivablesReconciliationBaseDataModel()
        {}

        public RFExceptionsReceivablesReconciliationBaseDataModel(IRptAccountSummary accountModel) : base(accountModel)
        { }

        public ExceptionsReceivablesReconciliationType ExceptionsReceivablesReconciliationType {
            get
            {
                return _ExceptionsReceivablesReconciliationMap[AccountType];
            }
        }

        public int? ParentId
        {
            get { return AccountSummary.ParentId; }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: reference-typed fields are shared between the
        /// clone and the original, not duplicated.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
