/*
 * Wraps a receivables record from the Sales report interfaces for receivables reports. Card id,
 * name, identifiers and custom lists pass straight through, with null identifiers turned into an
 * empty string. Each amount is resolved by the inherited GetLocalOrForeignAmount helper using the
 * record's currency. The string forms then format that resolved value with GetFormattedAmount,
 * using the same currency. The foreign currency id comes from the account balance and becomes 0
 * when absent.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFReceivablesBaseDataModel : RFDataModel
    {
        public RFReceivablesBaseDataModel()
        {
        }

        /// <summary>
        /// Stores the record for every getter. The parameterless constructor leaves it unset.
        /// </summary>
        public RFReceivablesBaseDataModel(Huxley.Presentation.API.Reporting.Reports.Sales.IRptReceivablesBase sales)
            : base(sales)
        {
            this.Receivables = sales;
        }

        private Huxley.Presentation.API.Reporting.Reports.Sales.IRptReceivablesBase Receivables { get; set; }

        public int ForeignCurrencyId
        {
            get
            {
                // Read from the account balance's currency id only, with a missing value becoming
                // 0. The total amount due's currency id is not consulted.
                return !this.Receivables.AccountBalance.ForeignCurrencyId.HasValue
                    ? 0
                    : this.Receivables.AccountBalance.ForeignCurrencyId.Value;
            }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get
            {
                return this.Receivables.Currency;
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
                return this.Receivables.CardId;
            }
        }

        public string CardName
        {
            get
            {
                return this.Receivables.CardName;
            }
        }

        public string Identifiers
        {
            get
            {
                // A null identifier becomes an empty string, so callers never see null here.
                return this.Receivables.Identifiers ?? String.Empty;
            }
        }

        public string CustomList1
        {
            get
            {
                return this.Receivables.CustomList1;
            }
        }

        public string CustomList2
        {
            get
            {
                return this.Receivables.CustomList2;
            }
        }

        public string CustomList3
        {
            get
            {
                return this.Receivables.CustomList3;
            }
        }

        public decimal TotalAmountDue
        {
            get
            {
                // The helper receives the currency and the whole amount object and picks which
                // value to return. This property does no conversion itself.
                return GetLocalOrForeignAmount(this.Receivables.Currency, this.Receivables.TotalAmountDue);
            }
        }

        public string TotalAmountDueString
        {
            get
            {
                // Formats the value already resolved by TotalAmountDue, so the text and the number
                // match.
                return GetFormattedAmount(this.Receivables.Currency, this.TotalAmountDue);
            }
        }

        public decimal AccountBalance
        {
            get
            {
                // Resolved the same way as TotalAmountDue, using the record's currency.
                return GetLocalOrForeignAmount(this.Receivables.Currency, this.Receivables.AccountBalance);
            }
        }

        public string AccountBalanceString
        {
            get
            {
                // Formatted from the resolved AccountBalance with the same currency.
                return GetFormattedAmount(this.Receivables.Currency, this.AccountBalance);
            }
        }
    }
}
