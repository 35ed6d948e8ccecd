/*
 * Wraps one customer sale summary report record as a read-only data model for sales reporting. The
 * constructor that takes a record stores it, and almost every property reads through it. Money
 * values come in pairs: a decimal, and a string that passes that same decimal and the record's
 * currency to the base formatter. Most amounts choose between local and foreign figures through
 * ShowForeignCurrency. The card and sales person models are built on first read and then cached.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;

using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class NewRFCustomerSaleSummaryDataModel : RFDataModel, IRFSalesBaseDataModel
    {
        public NewRFCustomerSaleSummaryDataModel()
        {
        }

        /// <summary>
        /// Passes the record to the base class and also keeps it here, so the base class and these
        /// properties start from the same record.
        /// </summary>
        public NewRFCustomerSaleSummaryDataModel(IRptCustomerSaleSummary saleSummary)
        :base(saleSummary)
        {
            this.SaleSummary = saleSummary;
        }

        #region IRFSalesBaseDataModel Members

        /// <summary>
        /// This member is visible only through IRFSalesBaseDataModel. It returns an empty string
        /// when Card is null, although Card as written builds a model on first read.
        /// </summary>
        string IRFSalesBaseDataModel.Identifier
        {
            get { return Card == null ? string.Empty : Card.Identifier; }
        }

        /// <summary>
        /// Read from the sale amount alone. When this is null, ShowForeignCurrency is false, and
        /// TotalAmount, AppliedAmount, BalanceDue, Freight and DiscountAmount all report local
        /// values.
        /// </summary>
        public int? ForeignCurrencyId
        {
            get { return SaleSummary.SaleAmount.ForeignCurrencyId; }
        }

        #endregion IRFSalesBaseDataModel Members

        /// <summary>
        /// Set only by the record-taking constructor, so it is null after the parameterless one.
        /// </summary>
        private IRptCustomerSaleSummary SaleSummary { get; set; }

        /// <summary>
        /// Lazy caches for Card and SalePerson. Each is filled on first read and never reset.
        /// </summary>
        private RFCardDataModel _card;
        private RFCardDataModel _salePerson;

        public override int Id {
            get { return SaleSummary.Id; }
        }

        public int RecordId
        {
            get { return SaleSummary.RecordId; }
        }

        public string EventId
        {
            get { return SaleSummary.EventId; }
        }

        public string ReferenceForCard
        {
            get { return SaleSummary.ReferenceForCard; }
        }

        public int CardId
        {
            get { return SaleSummary.CardId; }
        }

        public RFCardDataModel Card
        {
            // Wraps the record's card on first read without checking it for null, so the result is
            // never null and later reads return the same instance.
            get { return _card ?? (_card = new RFCardDataModel(SaleSummary.Card)); }
        }

        public DateTime DateOccurred
        {
            get { return SaleSummary.DateOccurred; }
        }

        public DateTime? DueDate
        {
            get { return SaleSummary.DueDate; }
        }

        public DateTime? DatePromised
        {
            get { return SaleSummary.DatePromised; }
        }

        /// <summary>
        /// The local-or-foreign choice is left to the base helper, which gets the record's currency
        /// and the sale amount.
        /// </summary>
        public decimal SaleAmount
        {
            get
            {
                return GetLocalOrForeignAmount(SaleSummary.Currency, SaleSummary.SaleAmount);
            }
        }

        public string SaleAmountString
        {
            get
            {
                // Formats the already chosen SaleAmount rather than the raw record value, so the
                // text matches the number.
                return GetFormattedAmount(SaleSummary.Currency, SaleAmount);
            }
        }

        public decimal TaxAmount
        {
            get
            {
                return GetLocalOrForeignAmount(SaleSummary.Currency, SaleSummary.TaxAmount);
            }
        }

        public string TaxAmountString
        {
            get
            {
                return GetFormattedAmount(SaleSummary.Currency, TaxAmount);
            }
        }

        /// <summary>
        /// Example: with ShowForeignCurrency true and TotalAmountForeign null, the record's
        /// TotalAmount.Value is returned. With ShowForeignCurrency false, ValueInLocalCurrency is
        /// returned whatever the foreign figure is.
        /// </summary>
        public decimal TotalAmount
        {
            get
            {
                if (!ShowForeignCurrency)
                    return SaleSummary.TotalAmount.ValueInLocalCurrency;

                return SaleSummary.TotalAmountForeign ?? SaleSummary.TotalAmount.Value;
            }
        }

        public string TotalAmountString
        {
            get
            {
                return GetFormattedAmount(SaleSummary.Currency, TotalAmount);
            }
        }

        /// <summary>
        /// True only when IsUsingOriginalCurrency is set and the sale amount has a foreign currency
        /// id. If either is missing, local values are used.
        /// </summary>
        protected bool ShowForeignCurrency
        {
            get { return IsUsingOriginalCurrency ? ForeignCurrencyId.HasValue : false; }
        }

        /// <summary>
        /// Follows the same local-or-foreign rule as TotalAmount, preferring AppliedAmountForeign
        /// when a foreign figure is wanted.
        /// </summary>
        public decimal AppliedAmount
        {
            get
            {
                if (!ShowForeignCurrency)
                    return SaleSummary.AppliedAmount.ValueInLocalCurrency;

                return SaleSummary.AppliedAmountForeign ?? SaleSummary.AppliedAmount.Value;
            }
        }

        public string AppliedAmountString
        {
            get
            {
                return GetFormattedAmount(SaleSummary.Currency, AppliedAmount);
            }
        }

        /// <summary>
        /// Follows the same rule, preferring BalanceDueForeign and falling back to
        /// BalanceDue.Value.
        /// </summary>
        public decimal BalanceDue
        {
            get
            {
                if (!ShowForeignCurrency)
                    return SaleSummary.BalanceDue.ValueInLocalCurrency;

                return SaleSummary.BalanceDueForeign ?? SaleSummary.BalanceDue.Value;
            }
        }

        public string BalanceDueString
        {
            get
            {
                return GetFormattedAmount(SaleSummary.Currency, BalanceDue);
            }
        }

        /// <summary>
        /// Follows the same rule, preferring FreightAmountValueForeign.
        /// </summary>
        public decimal Freight
        {
            get
            {
                if (!ShowForeignCurrency)
                    return SaleSummary.FreightAmountValue.ValueInLocalCurrency;

                return SaleSummary.FreightAmountValueForeign ?? SaleSummary.FreightAmountValue.Value;
            }
        }

        public string FreightString
        {
            get
            {
                return GetFormattedAmount(SaleSummary.Currency, Freight);
            }
        }

        /// <summary>
        /// Follows the same rule, preferring DiscountAmountForeign.
        /// </summary>
        public decimal DiscountAmount
        {
            get
            {
                if (!ShowForeignCurrency)
                    return SaleSummary.DiscountAmountValue.ValueInLocalCurrency;
                
                return SaleSummary.DiscountAmountForeign ?? SaleSummary.DiscountAmountValue.Value;
            }
        }

        public string DiscountAmountString
        {
            get
            {
                return GetFormattedAmount(SaleSummary.Currency, DiscountAmount);
            }
        }

        public string TaxIdNumber
        {
            get { return SaleSummary.TaxIdNumber; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public int SalePersonId
        {
            get { return SaleSummary.SalePersonId; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public RFCardDataModel SalePerson
        {
            // Cached like Card, and also built without a null check on the record's sales person.
            get { return _salePerson ?? (_salePerson = new RFCardDataModel(SaleSummary.SalePerson)); }
        }

        /// <summary>
        /// Wraps a non-nullable id, so HasValue is always true. CategoryId and ShippingMethodId
        /// work the same way.
        /// </summary>
        public int? ReferralSourceId
        {
            get { return new int?(SaleSummary.ReferralSourceId); }
        }

        public string ReferralSource
        {
            get { return SaleSummary.ReferralSource; }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public int? CategoryId
        {
            get { return new int?(SaleSummary.CategoryId); }
        }

        [ProductRestrictions(ProductCode.AccountRight)]
        public string Category
        {
            get { return SaleSummary.Category; }
        }

        public int? ShippingMethodId
        {
            get { return new int?(SaleSummary.ShippingMethodId); }
        }

        public string ShippingMethod
        {
            get { return SaleSummary.ShippingMethod; }
        }

        public SaleReportStatus Status
        {
            get { return SaleSummary.Status; }
        }

        public bool IsHistoricalSale
        {
            get { return SaleSummary.IsHistoricalSale; }
        }
        
        /// <summary>
        /// Constant true for every record.
        /// </summary>
        public bool GrandTotal
        {
            get { return true; }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return SaleSummary.Currency; }
        }

        public string CurrencyCode
        {
            get { return Currency.Code; }
        }
    }
}
