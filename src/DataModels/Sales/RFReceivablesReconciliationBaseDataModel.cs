/*
 * Wraps a receivables reconciliation record. Card details come from its card summary, and amounts
 * are plain decimals with no local or foreign resolution. When a foreign currency is attached,
 * ForeignCurrencyId, CurrencyCode and TotalAmountDueOriginating switch to the foreign values.
 * Otherwise they fall back to 0, the local currency code and the local amount due. The formatted
 * amount strings always use the record's Currency and the local amounts, even when a foreign
 * currency is present.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFReceivablesReconciliationBaseDataModel : RFDataModel
    {
        public RFReceivablesReconciliationBaseDataModel()
        {
        }

        public RFReceivablesReconciliationBaseDataModel(IRptReceivablesBase sales)
            : base(sales)
        {
            // Every getter reads this record; the parameterless constructor leaves it unset.
            this.Receivables = sales;
        }

        private IRptReceivablesBase Receivables { get; set; }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get
            {
                return this.Receivables.Currency;
            }
        }

        public IRptForeignCurrency ForeignCurrency
        {
            get
            {
                return this.Receivables.ForeignCurrency;
            }
        }

        public int ForeignCurrencyId
        {
            get
            {
                // 0 when no foreign currency is attached.
                return this.Receivables.ForeignCurrency != null ? this.Receivables.ForeignCurrency.ForeignCurrencyId : 0;
            }
        }

        public string CurrencyCode
        {
            get
            {
                // Without a foreign currency, the code falls back to the currency code in
                // RFDataViewModelFactory's local currency format.
                return this.Receivables.ForeignCurrency != null ? this.Receivables.ForeignCurrency.ForeignCurrencyCode : RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode;
            }
        }

        public override int Id
        {
            get
            {
                return this.Receivables.Id;
            }
        }

        public int CardId
        {
            get
            {
                // Card identity and custom lists all come from the card summary, not from fields
                // on the record itself.
                return this.Receivables.CardSummary.Id;
            }
        }

        public string CardName
        {
            get
            {
                return this.Receivables.CardSummary.CardName;
            }
        }

        /// <summary>
        /// Always an empty string, independent of the record.
        /// </summary>
        public string BlankCardName
        {
            get
            {
                return string.Empty;
            }
        }

        public string Identifiers
        {
            get
            {
                // A null identifier becomes an empty string.
                return this.Receivables.CardSummary.Identifier ?? string.Empty;
            }
        }

        public string CustomList1
        {
            get
            {
                return this.Receivables.CardSummary.CustomList1;
            }
        }

        public string CustomList2
        {
            get
            {
                return this.Receivables.CardSummary.CustomList2;
            }
        }

        public string CustomList3
        {
            get
            {
                return this.Receivables.CardSummary.CustomList3;
            }
        }

        public decimal TotalAmountDue
        {
            get
            {
                return this.Receivables.TotalAmountDue;
            }
        }

        public decimal TotalAmountDueForeign
        {
            get
            {
                return this.Receivables.TotalAmountDueForeign;
            }
        }

        public string TotalAmountDueString
        {
            get
            {
                // Formats the local amount due with Currency, even when a foreign currency exists.
                // The foreign and originating amounts have no formatted form here.
                return GetFormattedAmount(this.Receivables.Currency, this.TotalAmountDue);
            }
        }

        public decimal TotalAmountDueOriginating
        {
            get
            {
                // Picks the amount in the currency the sale was made in. With a foreign currency,
                // an amount due of 80 and a foreign amount due of 50, it returns 50; with no
                // foreign currency it returns 80.
                return this.ForeignCurrency != null ? this.TotalAmountDueForeign : this.TotalAmountDue;
            }
        }

        public decimal AccountBalance
        {
            get
            {
                return this.Receivables.AccountBalance;
            }
        }

        public string AccountBalanceString
        {
            get
            {
                // Formats the local account balance with the record's Currency.
                return GetFormattedAmount(this.Receivables.Currency, this.AccountBalance);
            }
        }
    }
}
