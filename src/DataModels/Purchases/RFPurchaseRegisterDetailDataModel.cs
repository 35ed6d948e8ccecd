/*
 * Presents one purchase-register row for reporting by reading the wrapped record's fields. Each
 * money amount comes in original or local currency according to the inherited
 * IsUsingOriginalCurrency flag. Amount getters read the nullable IAmount properties and fall back
 * to 0 when an amount is missing. The View* string properties pass those numbers through
 * GetFormattedAmount, which chooses the currency under the same flag, so the number and its
 * currency agree. The supplier card model is built on first use and cached. A record must be
 * supplied through the parameterised constructor before any property is read.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFPurchaseRegisterDetailDataModel : RFDataModel
    {
        /// <summary>
        /// Maps the purchase type to the text returned by Layout, with Unknown mapping to an empty
        /// string. A type missing from this map makes the Layout indexer throw
        /// KeyNotFoundException. This is an instance field, so each model builds its own
        /// dictionary.
        /// </summary>
        private readonly Dictionary<PurchaseReportType, string> SALES_LAYOUT_MAPPING =
            new Dictionary<PurchaseReportType, string>
            {
                {PurchaseReportType.HistoricalPurchase, "Historical Purchase"},
                {PurchaseReportType.Items, "Item"},
                {PurchaseReportType.Miscellaneous, "Miscellaneous"},
                {PurchaseReportType.Professional, "Professional"},
                {PurchaseReportType.Service, "Service"},
                {PurchaseReportType.Unknown, ""},
            };

        /// <summary>
        /// Cache for Supplier; stays null until Supplier is first read.
        /// </summary>
        private RFCardDataModel _card;

        public RFPurchaseRegisterDetailDataModel()
            : base()
        {
        }

        public RFPurchaseRegisterDetailDataModel(IRptPurchaseRegisterDetail purchaseDetail)
            : base(purchaseDetail)
        {
            PurchaseDetail = purchaseDetail;
        }

        private IRptPurchaseRegisterDetail PurchaseDetail
        {
            get; 
            set;
        }

        public override int Id
        {
            get { return PurchaseDetail.Id; }
        }

        public int RecordId
        {
            get { return this.PurchaseDetail.RecordId; }
        }

        public string PurchaseNo
        {
            get { return this.PurchaseDetail.PurchaseNo; }
        }

        public string SupplierInvoiceNo
        {
            get { return this.PurchaseDetail.SupplierInvoiceNo; }
        }

        public int CardId
        {
            get { return this.PurchaseDetail.CardId; }
        }

        /// <summary>
        /// Wraps the record's supplier in a card model on the first read and returns that same
        /// instance on every later read.
        /// </summary>
        public RFCardDataModel Supplier
        {
            get
            {
                if (_card == null)
                {
                    _card = new RFCardDataModel(PurchaseDetail.Supplier);
                }

                return _card;
            }
        }

        [ProductRestrictions]
        public IRptCurrency Currency
        {
            get { return this.PurchaseDetail.Currency; }
        }

        public DateTime DateOccurred
        {
            get { return this.PurchaseDetail.DateOccurred; }
        }

        public DateTime? DueDate
        {
            get { return this.PurchaseDetail.DueDate; }
        }

        public DateTime? DatePromised
        {
            get { return this.PurchaseDetail.DatePromised; }
        }

        /// <summary>
        /// Example: with IsUsingOriginalCurrency true and PurchaseAmountValue.Value at 120.50, this
        /// returns 120.50. When the flag is false it returns ValueInLocalCurrency instead. A null
        /// PurchaseAmountValue gives 0 either way. TaxAmount, TotalAmount, AppliedAmount, Freight,
        /// FreightTaxAmount and DebitAmount follow the same pattern.
        /// </summary>
        public decimal PurchaseAmount
        {
            get { return IsUsingOriginalCurrency ? PurchaseAmountValue?.Value ?? 0 : PurchaseAmountValue?.ValueInLocalCurrency ?? 0; }
        }

        public decimal TaxAmount
        {
            get { return IsUsingOriginalCurrency ? TaxAmountValue?.Value ?? 0 : TaxAmountValue?.ValueInLocalCurrency ?? 0; }
        }

        public decimal TotalAmount
        {
            get { return IsUsingOriginalCurrency ? TotalAmountValue?.Value ?? 0 : TotalAmountValue?.ValueInLocalCurrency ?? 0; }
        }

        public decimal AppliedAmount
        {
            get { return IsUsingOriginalCurrency ? AppliedAmountValue?.Value ?? 0 : AppliedAmountValue?.ValueInLocalCurrency ?? 0; }
        }

        /// <summary>
        /// Computed as total minus applied in the chosen currency rather than read from
        /// BalanceDueValue, and rounded to two places with decimal.Round's default to-even midpoint
        /// rule. Example: total 250.00 minus applied 99.995 gives 150.005, which rounds to 150.00.
        /// A missing total or applied amount counts as 0.
        /// </summary>
        public decimal BalanceDue
        {
            get
            {
                var totalAmount = TotalAmountValue == null ? 0 : IsUsingOriginalCurrency ? TotalAmountValue.Value : TotalAmountValue.ValueInLocalCurrency;
                var appliedAmount = AppliedAmountValue == null ? 0 : IsUsingOriginalCurrency ? AppliedAmountValue.Value : AppliedAmountValue.ValueInLocalCurrency;
                return decimal.Round(totalAmount - appliedAmount, 2);
            }
        }

        public decimal Freight
        {
            get { return IsUsingOriginalCurrency ? FreightValue?.Value ?? 0 : FreightValue?.ValueInLocalCurrency ?? 0; }
        }

        public string TaxIdNumber
        {
            get { return this.PurchaseDetail.TaxIdNumber; }
        }

        public int CategoryId
        {
            get { return this.PurchaseDetail.CategoryId; }
        }

        public string Category
        {
            get { return this.PurchaseDetail.Category; }
        }

        public int ShippingMethodId
        {
            get { return this.PurchaseDetail.ShippingMethodId; }
        }

        public string ShippingMethod
        {
            get { return this.PurchaseDetail.ShippingMethod; }
        }

        public PurchaseReportStatus Status
        {
            get { return this.PurchaseDetail.Status; }
        }

        public bool IsHistoricalPurchase
        {
            get { return PurchaseDetail.IsHistoricalPurchase; }
        }

        public string FreightTaxCode
        {
            get { return PurchaseDetail.FreightTaxCode; }
        }

        public decimal FreightTaxAmount
        {
            get { return IsUsingOriginalCurrency ? FreightTaxAmountValue?.Value ?? 0 : FreightTaxAmountValue?.ValueInLocalCurrency ?? 0; }
        }

        public string Memo
        {
            get { return PurchaseDetail.Memo; }
        }

        public string Comment
        {
            get { return PurchaseDetail.Comment; }
        }

        public PurchaseReportType Type
        {
            get { return PurchaseDetail.Type; }
        }

        public DateTime? DateClosed
        {
            get { return PurchaseDetail.DateClosed; }
        }

        public decimal DebitAmount
        {
            get { return IsUsingOriginalCurrency ? DebitAmountValue?.Value ?? 0 : DebitAmountValue?.ValueInLocalCurrency ?? 0; }
        }

        public bool IsItemReceived
        {
            get { return PurchaseDetail.IsItemReceived; }
        }

        /// <summary>
        /// Read straight from the record's supplier, so a record without a supplier fails here.
        /// </summary>
        public int? ForeignCurrencyId
        {
            get { return PurchaseDetail.Supplier.ForeignCurrencyId; }
        }

        /// <summary>
        /// The raw IAmount values below can be null; the decimal getters above guard against this
        /// with null-conditional access, so callers using these directly must do the same.
        /// </summary>
        public VALNEVIK.Huxley.API.Core.IAmount PurchaseAmountValue
        {
            get { return PurchaseDetail.PurchaseAmountValue; }
        }

        public VALNEVIK.Huxley.API.Core.IAmount TaxAmountValue
        {
            get { return PurchaseDetail.TaxAmountValue;}
        }

        public VALNEVIK.Huxley.API.Core.IAmount TotalAmountValue
        {
            get { return PurchaseDetail.TotalAmountValue; }
        }

        public VALNEVIK.Huxley.API.Core.IAmount AppliedAmountValue
        {
            get { return PurchaseDetail.AppliedAmountValue; }
        }

        public VALNEVIK.Huxley.API.Core.IAmount BalanceDueValue
        {
            get { return PurchaseDetail.BalanceDueValue; }
        }

        public VALNEVIK.Huxley.API.Core.IAmount FreightValue
        {
            get { return PurchaseDetail.FreightValue; }
        }

        public VALNEVIK.Huxley.API.Core.IAmount DebitAmountValue
        {
            get { return PurchaseDetail.DebitAmountValue; }
        }

        public VALNEVIK.Huxley.API.Core.IAmount FreightTaxAmountValue
        {
            get { return PurchaseDetail.FreightTaxAmountValue; }
        }

        /// <summary>
        /// Looks up the current Type in SALES_LAYOUT_MAPPING; for example Items gives "Item".
        /// </summary>
        public string Layout
        {
            get { return SALES_LAYOUT_MAPPING[Type]; }
        }
        
        public string ViewTotalAmount
        {
            get { return GetFormattedAmount(TotalAmount); }
        }

        public string ViewPurchaseAmount
        {
            get { return GetFormattedAmount(PurchaseAmount); }
        }

        public string ViewBalanceDue
        {
            get { return GetFormattedAmount(BalanceDue); }
        }

        public string ViewTaxAmount
        {
            get { return GetFormattedAmount(TaxAmount); }
        }

        public string ViewAppliedAmount
        {
            get { return GetFormattedAmount(AppliedAmount); }
        }

        public string ViewFreight
        {
            get { return GetFormattedAmount(Freight); }
        }


        public string ViewDebitAmount
        {
            get { return GetFormattedAmount(DebitAmount); }
        }

        /// <summary>
        /// Returns the record's currency code when it has one. Otherwise it returns the factory's
        /// local currency code, or "$" when no local format is set.
        /// </summary>
        [ProductRestrictions]
        public string ViewCurrency
        {
            get { return Currency == null ? RFDataViewModelFactory.LocalCurrencyFormat == null ? "$" : RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode : Currency.Code; }
        }

        /// <summary>
        /// Defaults to 1 when the record has no currency.
        /// </summary>
        [ProductRestrictions]
        public decimal ExchangeRate
        {
            get { return Currency == null ? 1 : Currency.ExchangeRate; }
        }

        /// <summary>
        /// Returns "x" for received items and an empty string otherwise.
        /// </summary>
        public string ViewIsItemReceived
        {
            get { return IsItemReceived == false ? "" : "x"; }
        }

        /// <summary>
        /// Returns the same fixed text for every row.
        /// </summary>
        public string GroupTotal
        {
            get { return "GroupTotal"; }
        }


        #region Helper Methods

        /// <summary>
        /// In original-currency mode this formats with the record's Currency. Otherwise it passes
        /// null, so the factory formats without the record's currency, matching the
        /// ValueInLocalCurrency numbers the amount getters return in that mode.
        /// </summary>
        private string GetFormattedAmount(decimal amount)
        {
            if (IsUsingOriginalCurrency)
                return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, amount);

            return RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
        }

        #endregion
    }
}
