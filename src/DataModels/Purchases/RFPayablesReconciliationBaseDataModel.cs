using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    /// <summary>
    /// Shared base for payables reconciliation rows. Amounts are in local currency unless
    /// IsUsingOriginalCurrency is set and the card has a foreign currency.
    /// </summary>
    public class RFPayablesReconciliationBaseDataModel : RFDataModel
    {
        public RFPayablesReconciliationBaseDataModel()
        {
        }

        public RFPayablesReconciliationBaseDataModel(IRptPayablesReconciliationBase sales)
            : base(sales)
        {
            Payables = sales;
        }

        private IRptPayablesReconciliationBase Payables { get; set; }

        public int ForeignCurrencyId
        {
            // 0 stands for no foreign currency. The amount getters treat 0 as a cue to fall back
            // to local values.
            get { return (Payables.ForeignCurrency != null) ? Payables.ForeignCurrency.ForeignCurrencyId : 0; }
        }

        public IRptForeignCurrency ForeignCurrency
        {
            get { return Payables.ForeignCurrency; }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return Payables.Currency; }
        }

        public string CurrencyCode
        {
            get
            {
                // Falls back to the local currency code when the card has no foreign currency.
                return Payables.ForeignCurrency != null
                    ? Payables.ForeignCurrency.ForeignCurrencyCode
                    : RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode;
            }
        }

        public override int Id
        {
            get { return Payables.Id; }
        }

        public int CardId
        {
            get { return Payables.CardSummary.Id; }
        }

        public string CardName
        {
            get { return Payables.CardSummary.CardName; }
        }

        public string BlankCardName 
        {
            get { return string.Empty; }
        }

        public string Identifiers
        {
            // A null identifier becomes empty. The custom list fields below pass null through.
            get { return Payables.CardSummary.Identifier ?? string.Empty; }
        }

        public string CustomList1
        {
            get { return Payables.CardSummary.CustomList1; }
        }

        public string CustomList2
        {
            get { return Payables.CardSummary.CustomList2; }
        }

        public string CustomList3
        {
            get { return Payables.CardSummary.CustomList3; }
        }

        public decimal TotalAmountDue
        {
            get
            {
                // Foreign Value is used only when original currency is requested and
                // ForeignCurrencyId is non-zero. Every other case uses ValueInLocalCurrency.
                return IsUsingOriginalCurrency 
                    ? ForeignCurrencyId == 0 
                    ? Payables.TotalAmountDue.ValueInLocalCurrency
                    : Payables.TotalAmountDue.Value
                    : Payables.TotalAmountDue.ValueInLocalCurrency;
            }
        }

        public string TotalAmountDueString
        {
            get { return GetFormattedAmount(TotalAmountDue); }
        }

        public decimal AccountBalance
        {

            get
            {
                return IsUsingOriginalCurrency 
                    ? ForeignCurrencyId == 0 
                    ? Payables.AccountBalance.ValueInLocalCurrency
                    : Payables.AccountBalance.Value
                    : Payables.AccountBalance.ValueInLocalCurrency;
            }
        }

        public string AccountBalanceString
        {
            get { return GetFormattedAmount(AccountBalance); }
        }
        
        protected string GetFormattedAmount(decimal amount)
        {
            // Currency is passed only in original-currency mode, otherwise null. The amount handed
            // in must therefore match the currency the getters chose for the same mode.
            return IsUsingOriginalCurrency
                       ? RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, amount)
                       : RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
        }
    }
}
