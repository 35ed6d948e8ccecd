/*
 * Presents one supplier purchase from a report summary entity, choosing for each amount between
 * local values and foreign-currency values. ShowForeignCurrency decides the choice: it needs a
 * non-zero foreign currency id and IsUsingOriginalCurrency to be set. The generic amounts,
 * BalanceDue and the String properties all follow that choice. Supplier, term, category and
 * shipping method are wrapped lazily on first read, and the term wrapper also receives the service
 * context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Policy;
using System.Windows;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierPurchasesSummaryDataModel : RFDataModel, IRFPurchasesBaseDataModel
    {
        #region Constructors

        /// <summary>
        /// Set only by the two-argument constructor; it is passed on to the term wrapper.
        /// </summary>
        protected readonly IRFServiceContext Context;

        /// <summary>
        /// Leaves both the context and the entity unset, so any member that reads the entity fails
        /// on an instance built this way.
        /// </summary>
        public RFSupplierPurchasesSummaryDataModel()
        {
        }

        public RFSupplierPurchasesSummaryDataModel(IRFServiceContext context, IRptSupplierPurchasesSummary purchaseSummary) : base(purchaseSummary)
        {
            Context = context;
            PurchaseSummary = purchaseSummary;
        }

        #endregion

        #region Properties

        private IRptSupplierPurchasesSummary PurchaseSummary { get; set; }

        #endregion

        #region IPurchaseSummary

        public override int Id
        {
            get { return PurchaseSummary.Id; }
        }

        public int RecordId
        {
            get { return PurchaseSummary.RecordId; }
        }

        public string EventId
        {
            get { return PurchaseSummary.EventId; }
        }

        public string SupplierInvNo
        {
            get { return PurchaseSummary.SupplierInvNo; }
        }

        public int? SupplierId
        {
            get { return PurchaseSummary.SupplierId; }
        }

        private RFCardDataModel _supplier;

        public RFCardDataModel Supplier
        {
            get
            {
                if (_supplier == null)
                {
                    // Wrapped once on first read; the same object is returned afterward.
                    _supplier = new RFCardDataModel(PurchaseSummary.Supplier);
                }
                return _supplier;
            }
        }

        public DateTime DateOccurred
        {
            get { return PurchaseSummary.DateOccurred; }
        }

        public int? TermId
        {
            get { return PurchaseSummary.TermId; }
        }

        private RFTermDataModel _term;

        public RFTermDataModel Term
        {
            get
            {
                if (_term == null)
                {
                    // Unlike the other wrappers, the term model also takes the service context.
                    _term = new RFTermDataModel(Context, PurchaseSummary.Term);
                }
                return _term;
            }
        }

        public DateTime? DueDate
        {
            get { return PurchaseSummary.DueDate; }
        }

        public DateTime? DatePromised
        {
            get { return PurchaseSummary.DatePromised; }
        }

        public decimal PurchaseAmount
        {
            get
            {
                // Uses the local value unless ShowForeignCurrency is true; TaxAmount, TotalAmount,
                // AppliedAmount, Freight and DiscountAmount use the same switch.
                if (ShowForeignCurrency == false)
                {
                    return PurchaseAmountValue;
                }

                return PurchaseAmountForeign;
            }
        }

        public decimal TaxAmount
        {
            get
            {
                if (ShowForeignCurrency == false)
                {
                    return TaxAmountValue;
                }

                return TaxAmountForeign;
            }
        }

        public decimal TotalAmount
        {
            get
            {
                if (ShowForeignCurrency == false)
                {
                    return TotalAmountValue;
                }
                return TotalAmountForeign;
            }
        }

        public decimal TotalAmountForeign
        {
            get
            {
                // A null foreign total reads as 0. So do the other foreign amounts, except
                // DiscountAmountForeign, which stays nullable.
                return PurchaseSummary.TotalAmountForeign.GetValueOrDefault();
            }
        }

        public decimal AppliedAmount
        {
            get
            {
                if (ShowForeignCurrency == false)
                {
                    return AppliedAmountValue;
                }

                return AppliedAmountForeign;
            }
        }

        public decimal BalanceDue
        {
            get
            {
                // Computed as total minus applied within the same currency, so both operands come
                // from one side.
                decimal usedValue = ShowForeignCurrency
                    ? TotalAmountForeign - AppliedAmountForeign
                    : TotalAmountValue - AppliedAmountValue;
                // Decimal.Round uses banker's rounding by default: 150.005 becomes 150.00 and
                // 150.015 becomes 150.02.
                return Decimal.Round(usedValue, 2);
            }
        }

        public decimal Freight
        {
            get
            {
                if (ShowForeignCurrency == false)
                {
                    return FreightValue;
                }

                return FreightForeign;
            }
        }

        public decimal DiscountAmount
        {
            get
            {
                if (ShowForeignCurrency == false)
                {
                    // A missing discount becomes 0 in either currency, so the formatted string
                    // never receives null.
                    return (DiscountAmountValue.GetValueOrDefault(Decimal.Zero));
                }
                return DiscountAmountForeign.GetValueOrDefault(Decimal.Zero);
            }
        }

        public string TaxIdNumber
        {
            get { return PurchaseSummary.TaxIdNumber; }
        }

        public int? CategoryId
        {
            get { return PurchaseSummary.CategoryId; }
        }

        private RFCategoryListDataModel _category;

        public RFCategoryListDataModel Category
        {
            get
            {
                if (_category == null)
                {
                    // Whatever the entity holds, null included, is handed to the wrapper on first
                    // read and then cached.
                    _category = new RFCategoryListDataModel(PurchaseSummary.Category);
                }
                return _category;
            }
        }

        public int? ShippingMethodId
        {
            get { return PurchaseSummary.ShippingMethodId; }
        }

        private RFShippingMethodDataModel _shippingMethod;

        public RFShippingMethodDataModel ShippingMethod
        {
            get
            {
                if (_shippingMethod == null)
                {
                    _shippingMethod = new RFShippingMethodDataModel(PurchaseSummary.ShippingMethod);
                }
                return _shippingMethod;
            }
        }

        public string Memo
        {
            get { return PurchaseSummary.Memo; }
        }

        public string ShipToAddress
        {
            get { return PurchaseSummary.ShipToAddress; }
        }

        public PurchaseReportStatus Status
        {
            get { return PurchaseSummary.Status; }
        }

        public PurchaseReportType Type
        {
            get { return PurchaseSummary.Type; }
        }

        /// <summary>
        /// The Value members are the raw local figures from the entity, read directly with no
        /// currency switch and no rounding.
        /// </summary>
        public decimal PurchaseAmountValue
        {
            get { return PurchaseSummary.PurchaseAmountValue; }
        }

        public decimal TaxAmountValue
        {
            get { return PurchaseSummary.TaxAmountValue; }
        }

        public decimal TotalAmountValue
        {
            get { return PurchaseSummary.TotalAmountValue; }
        }

        public decimal AppliedAmountValue
        {
            get { return PurchaseSummary.AppliedAmountValue; }
        }

        public decimal FreightValue
        {
            get { return PurchaseSummary.FreightValue; }
        }

        public decimal? DiscountAmountValue
        {
            get { return PurchaseSummary.DiscountAmountValue; }
        }

        public string CurrencyCode
        {
            get
            {
                // Falls back to the local currency code only when no foreign id is present. An id
                // of 0 counts as present here, so ForeignCurrencyCode is returned, while
                // IsForeignCurrency treats 0 as local.
                if (!PurchaseSummary.ForeignCurrencyId.HasValue)
                {
                    return RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode;
                }
                return PurchaseSummary.ForeignCurrencyCode;
            }
        }

        public bool ShowForeignCurrency
        {
            // Both conditions must hold: a foreign purchase shown in the home currency still uses
            // the local values.
            get { return IsForeignCurrency && IsUsingOriginalCurrency; }
        }

        public decimal PurchaseAmountForeign
        {
            get { return PurchaseSummary.PurchaseAmountForeign.GetValueOrDefault(); }
        }

        public decimal TaxAmountForeign
        {
            get { return PurchaseSummary.TaxAmountForeign.GetValueOrDefault(); }
        }

        public bool IsForeignCurrency
        {
            // Both null and 0 mean no foreign currency.
            get { return PurchaseSummary.ForeignCurrencyId != null && PurchaseSummary.ForeignCurrencyId != 0; }
        }

        /// <summary>
        /// Private, unlike the other foreign amounts; it feeds AppliedAmount and BalanceDue.
        /// </summary>
        private decimal AppliedAmountForeign
        {
            get { return PurchaseSummary.AppliedAmountForeign.GetValueOrDefault(); }
        }

        public decimal FreightForeign
        {
            get { return PurchaseSummary.FreightForeign.GetValueOrDefault(); }
        }

        public decimal? DiscountAmountForeign
        {
            get { return PurchaseSummary.DiscountAmountForeign; }
        }

        public int? ForeignCurrencyId
        {
            get { return PurchaseSummary.ForeignCurrencyId; }
        }

        /// <summary>
        /// The only member of this class marked with ProductRestrictions(true).
        /// </summary>
        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return PurchaseSummary.Currency; }
        }

        public string PurchaseAmountString
        {
            // The String properties format whichever value the currency switch picked, so a
            // foreign purchase shown in its original currency formats the foreign amounts.
            get { return GetFormattedAmount(PurchaseAmount); }
        }

        public string TaxAmountString
        {
            get { return GetFormattedAmount(TaxAmount); }
        }

        public string TotalAmountString
        {
            get { return GetFormattedAmount(TotalAmount); }
        }

        public string AppliedAmountString
        {
            get { return GetFormattedAmount(AppliedAmount); }
        }

        public string BalanceDueString
        {
            get { return GetFormattedAmount(BalanceDue); }
        }

        public string FreightString
        {
            get { return GetFormattedAmount(Freight); }
        }

        public string DiscountAmountString
        {
            get { return GetFormattedAmount(DiscountAmount); }
        }

        private string GetFormattedAmount(decimal amount)
        {
            // With multicurrency enabled, the amount uses the "n2" standard format: two decimals
            // and group separators in the current culture, so 1234.5 becomes 1,234.50 under en-US,
            // with no currency symbol. Otherwise the factory's GetForeignCurrencyAmount formats
            // it, with null as the first argument.
            if (RFDataViewModelFactory.IsMulticurrencyEnabled)
            {
                return amount.ToString("n2");
            }

            return RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
        }
        #endregion

        #region Sub clas extensions

        public bool GrandTotal
        {
            get
            {
                // Always true, so every row reports itself as part of the grand total.
                return true;
            }
        }
        #endregion
    }
}
