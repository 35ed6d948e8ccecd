/*
 * Wraps one customer sale summary row so reports can bind its header fields and money values. Most
 * getters pass a value straight through from the wrapped row, while the card and salesperson are
 * wrapped on first read and cached. Every amount is chosen by ShowForeignCurrency, which holds
 * only when the inherited IsUsingOriginalCurrency setting is on and the sale amount carries a
 * foreign currency id. Each *String property formats that same amount with the sale's currency.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFCustomerSaleSummaryDataModel : RFDataModel, IRFDataModel, IRFSalesBaseDataModel
    {
        /// <summary>
        /// Cached wrappers for the card and salesperson, filled on first access.
        /// </summary>
        private RFCardDataModel _card;

        private RFCardDataModel _salePerson;

        /// <summary>
        /// Leaves SaleSummary unset, so the getters need an instance made with the other
        /// constructor.
        /// </summary>
        public RFCustomerSaleSummaryDataModel()
        {
        }

        public RFCustomerSaleSummaryDataModel(IRptCustomerSaleSummary saleSummary)
            : base(saleSummary)
        {
            SaleSummary = saleSummary;
        }

        /// <summary>
        /// Explicit implementation of IRFSalesBaseDataModel, so it is reachable only through that
        /// interface; it yields the card's identifier, or empty if Card is null.
        /// </summary>
        string IRFSalesBaseDataModel.Identifier
        {
            get { return Card == null ? string.Empty : Card.Identifier; }
        }

        public  int? ForeignCurrencyId
        {
            get 
            {
                // Read from SaleAmount only, yet it drives the currency choice for every amount
                // below.
                return SaleSummary.SaleAmount.ForeignCurrencyId;
            }
        }

        public override int Id
        {
            // The row must implement IEntity or the cast throws.
            get { return ((IEntity)SaleSummary).Id; }
        }

        /// <summary>
        /// The wrapped row, also handed to the base constructor.
        /// </summary>
        private IRptCustomerSaleSummary SaleSummary { get; set; }



        public int RecordId
        {
            get
            {
                return SaleSummary.RecordId;
            }
        }

        public string EventId
        {
            get
            {
                return SaleSummary.EventId;
            }
        }

        public string ReferenceForCard
        {
            get
            {
                return SaleSummary.ReferenceForCard;
            }
        }


        public int CardId
        {
            get
            {
                return SaleSummary.CardId;
            }
        }

        public RFCardDataModel Card
        {
            get
            {
                // Created on first read and cached.
                if (_card == null)
                    _card = new RFCardDataModel(SaleSummary.Card);
                return _card;
            }
        }

        public DateTime DateOccurred
        {
            get
            {
                return SaleSummary.DateOccurred;
            }
        }

        public DateTime? DueDate
        {
            get
            {
                return SaleSummary.DueDate;
            }
        }

        public DateTime? DatePromised
        {
            get
            {
                return SaleSummary.DatePromised;
            }
        }


        private bool ShowForeignCurrency
        {
            get
            {
                // Both conditions are needed: with the setting on but no foreign currency id,
                // local values are used.
                return IsUsingOriginalCurrency && ForeignCurrencyId != null;

            }
        }

        public decimal SaleAmount
        {
            get 
            {
                if (ShowForeignCurrency)
                {
                    // A missing foreign amount reads as 0 rather than falling back to the local
                    // value; e.g. with the flag on and no foreign sale amount, SaleAmount is 0 and
                    // SaleAmountString formats 0.
                    return SaleSummary.SaleAmountForeign.GetValueOrDefault();
                }
                return SaleSummary.SaleAmount.ValueInLocalCurrency;
            }        
        }

        public string SaleAmountString
        {
            get { return GetFormattedAmount(SaleSummary.Currency, SaleAmount); }
        }

        public decimal TaxAmount
        {
            get
            {
                if (ShowForeignCurrency)
                {
                    // Same rule as SaleAmount: absent foreign tax reads as 0.
                    return SaleSummary.TaxAmountForeign.GetValueOrDefault();
                }
                return SaleSummary.TaxAmount.ValueInLocalCurrency;
            }
        }

        public string TaxAmountString
        {
            get { return GetFormattedAmount(SaleSummary.Currency, TaxAmount); }
        }

        public decimal TotalAmount
        {
            get
            {
                if (ShowForeignCurrency)
                {
                    // The total is read as stored, not recomputed from the sale and tax amounts.
                    return SaleSummary.TotalAmountForeign.GetValueOrDefault();
                }
                return SaleSummary.TotalAmount.ValueInLocalCurrency;
            }
        }

        public string TotalAmountString
        {
            get { return GetFormattedAmount(SaleSummary.Currency, TotalAmount); }
        }

        public decimal AppliedAmount
        {
            get
            {
                // Applied and balance amounts follow the same rule: the foreign value or 0,
                // otherwise the local value.
                if (ShowForeignCurrency)
                {
                    return SaleSummary.AppliedAmountForeign.GetValueOrDefault();
                }
                return SaleSummary.AppliedAmount.ValueInLocalCurrency;
            }
        }

        public string AppliedAmountString
        {
            get { return GetFormattedAmount(SaleSummary.Currency, AppliedAmount); }
        }

        public decimal BalanceDue
        {
            get
            {
                if (ShowForeignCurrency)
                {
                    return SaleSummary.BalanceDueForeign.GetValueOrDefault();
                }
                return SaleSummary.BalanceDue.ValueInLocalCurrency;
            }
        }

        public string BalanceDueString
        {
            get { return GetFormattedAmount(SaleSummary.Currency, BalanceDue); }
        }

        public decimal Freight
        {
            get
            {
                if (ShowForeignCurrency)
                {
                    return SaleSummary.FreightForeign.GetValueOrDefault();
                }
                // Freight and discount are nullable in local currency too, so a missing value
                // reads as 0 there as well.
                return SaleSummary.Freight.GetValueOrDefault();
            }
        }

        public string FreightString
        {
            get { return GetFormattedAmount(SaleSummary.Currency, Freight); }
        }

        public decimal DiscountAmount
        {
            get
            {
                if (ShowForeignCurrency)
                {
                    return SaleSummary.DiscountAmountForeign.GetValueOrDefault();
                }
                return SaleSummary.DiscountAmount.GetValueOrDefault();
            }
        }

        public string DiscountAmountString
        {
            get { return GetFormattedAmount(SaleSummary.Currency, DiscountAmount); }
        }

        public string TaxIdNumber
        {
            get
            {
                return SaleSummary.TaxIdNumber;
            }
        }

        [ProductRestrictions(ProductCode.Premier)]
        public int SalePersonId
        {
            get
            {
                return SaleSummary.SalePersonId;
            }
        }

        [ProductRestrictions(ProductCode.Premier)]
        public RFCardDataModel SalePerson
        {
            get
            {
                // Wrapped on first read like Card; the salesperson's raw id is also exposed
                // through SalePersonId.
                if (_salePerson == null)
                    _salePerson = new RFCardDataModel(SaleSummary.SalePerson);
                return _salePerson;
            }
        }

        public int? ReferralSourceId
        {
            get
            {
                return SaleSummary.ReferralSourceId;
            }
        }

        public string ReferralSource
        {
            get
            {
                return SaleSummary.ReferralSource;
            }
        }

        [ProductRestrictions(ProductCode.Premier)]
        public int? CategoryId
        {
            get
            {
                return SaleSummary.CategoryId;
            }
        }

        [ProductRestrictions(ProductCode.Premier)]
        public string Category
        {
            get
            {
                return SaleSummary.Category;
            }
        }

        public int? ShippingMethodId
        {
            get
            {
                return SaleSummary.ShippingMethodId;
            }
        }

        public string ShippingMethod
        {
            get
            {
                return SaleSummary.ShippingMethod;
            }
        }

        public SaleReportStatus Status
        {
            get
            {
                return SaleSummary.Status;
            }
        }

        public bool IsHistoricalSale
        {
            get
            {
                return SaleSummary.IsHistoricalSale;
            }
        }

        
        public bool GrandTotal
        {
            get
            {
                // Fixed to true for every row, whatever the data holds.
                return true;
            }
        }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get
            {
                return SaleSummary.Currency;
            }
        }

        public string CurrencyCode
        {
            get {
                // Dereferences Currency, so a row with no currency throws here.
                return Currency.Code;
            }
        }
        
    }
}
