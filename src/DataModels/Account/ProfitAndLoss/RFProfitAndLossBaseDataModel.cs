/*
 * Base for profit and loss report rows. It wraps an account summary and maps its account type to
 * the profit and loss section it feeds. It also provides IsZeroBalance and HasBalance for
 * subclasses to override, an IsSubTotal flag set by the sub-total constructors, shallow cloning,
 * and the footer account number helper the sub-totals use.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Utilities.ARLive.Account;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss
{
    public abstract class RFProfitAndLossBaseDataModel : RFAccountBaseDataModel, ICloneable
    {
        /// <summary>
        /// Public and keyed by six account types: CostOfSales and OtherExpenses map to GrossProfit,
        /// OperatingExpenses to OperatingProfit, both tax types to NetProfit, and Equity to
        /// ProfitSplit. Any other type throws KeyNotFoundException when ProfitAndLossType is read.
        /// </summary>
        public static readonly Dictionary<AccountType, ProfitAndLossType> ProfitAndLossMap =
            new Dictionary<AccountType, ProfitAndLossType>
        {
            {AccountType.CostOfSales, ProfitAndLossType.GrossProfit},
            {AccountType.OtherExpenses, ProfitAndLossType.GrossProfit},
            {AccountType.OperatingExpenses, ProfitAndLossType.OperatingProfit},
            {AccountType.CorporateTax, ProfitAndLossType.NetProfit},
            {AccountType.OtherTax, ProfitAndLossType.NetProfit},
            {AccountType.Equity, ProfitAndLossType.ProfitSplit}
        };

        #region Constructors

        public RFProfitAndLossBaseDataModel()
        { }

        public RFProfitAndLossBaseDataModel(IRptAccountSummary accountModel)
            : base(accountModel)
        { }

        #endregion

        /// <summary>
        /// A public field that stays false for ordinary rows. Each sub-total constructor sets it to
        /// true.
        /// </summary>
        public bool IsSubTotal;

        #region Properties

        public ProfitAndLossType ProfitAndLossType
        {
            get { return ProfitAndLossMap[AccountType]; }
        }

        public int? ParentId
        {
            get { return AccountSummary.ParentId; }
        }

        /// <summary>
        /// Defaults to false. Subclasses that hold figures override it with their own zero test.
        /// </summary>
        public virtual bool IsZeroBalance
        {
            get { return false; }
        }

        public int? ChildLevel { get; set; }

        public virtual bool HasBalance { get; protected set; }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // A shallow copy, so IsSubTotal and ChildLevel are copied as values and reference-type
            // fields are shared.
            return MemberwiseClone();
        }

        #endregion

        protected string GetFooterPadLeftAccountNumber()
        {
            // Uses Identifier, which the sub-total rows override.
            return AccountUtility.GetAccountNumberFromIdentifier(Identifier);
        }
    }
}
