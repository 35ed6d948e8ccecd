/*
 * Wraps one open item receipt row from the purchase register report and exposes its values to the
 * report layer. Most properties pass values straight through from the wrapped record. Supplier and
 * ItemSummary are built into data models on first read and reused afterward. Received value and
 * price are chosen between the original-currency and local-currency figures of their amounts
 * according to IsUsingOriginalCurrency. The View properties then turn those numbers and the
 * currency into display strings through RFDataViewModelFactory.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    using VALNEVIK.Huxley.API.Configuration;
    using VALNEVIK.Huxley.API.Core;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
    using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
    using System;

    public class RFPurchaseRegisterOpenItemReceiptsDataModel : RFDataModel
    {
        /// <summary>
        /// Created on the first read of Supplier and reused afterward. It is never reset, which is
        /// consistent because the wrapped record is only assigned in the constructor.
        /// </summary>
        private RFCardDataModel _card;

        private RFItemSummaryDataModel _itemSummary;

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public RFPurchaseRegisterOpenItemReceiptsDataModel()
        {
        }

        /// <summary>
        /// The record is passed to the base constructor and kept for every property below; the
        /// empty constructor leaves it unset.
        /// </summary>
        public RFPurchaseRegisterOpenItemReceiptsDataModel(IRptPurchaseRegisterOpenItemReceipts purchaseDetail)
            : base(purchaseDetail)
        {
            this.PurchaseDetail = purchaseDetail;
        }

        private IRptPurchaseRegisterOpenItemReceipts PurchaseDetail { get; set; }

        /// <summary>
        /// Record Id
        /// </summary>
        public override int Id
        {
            get { return this.PurchaseDetail.Id; }
        }

        /// <summary>
        /// Record Id
        /// </summary>
        public int RecordId
        {
            get { return this.PurchaseDetail.RecordId; }
        }

        /// <summary>
        /// Purchase Number
        /// </summary>
        public string PurchaseNo
        {
            get { return this.PurchaseDetail.PurchaseNo; }
        }

        /// <summary>
        /// Supplier Invoice Number
        /// </summary>
        public string SupplierInvoiceNo
        {
            get { return this.PurchaseDetail.SupplierInvoiceNo; }
        }

        /// <summary>
        /// Supplier Id
        /// </summary>
        public int CardId
        {
            get { return this.PurchaseDetail.CardId; }
        }

        /// <summary>
        /// Supplier
        /// </summary>
        public RFCardDataModel Supplier
        {
            get
            {
                if (_card == null)
                {
                    this._card = new RFCardDataModel(this.PurchaseDetail.Supplier);
                }
                return this._card;
            }
        }

        /// <summary>
        /// Item Id
        /// </summary>
        public int ItemId
        {
            // A missing item id is reported as 0, so callers get a plain int.
            get { return this.PurchaseDetail.ItemId.GetValueOrDefault(0); }
        }

        /// <summary>
        /// Item summary information
        /// </summary>
        public RFItemSummaryDataModel ItemSummary
        {
            get
            {
                if (_itemSummary == null)
                {
                    // Like Supplier, this is built once from the record's item summary and then
                    // cached in _itemSummary.
                    this._itemSummary = new RFItemSummaryDataModel(this.PurchaseDetail.ItemSummary);
                }
                return this._itemSummary;
            }
        }

        /// <summary>
        /// Description of the item
        /// </summary>
        public string LineDescription
        {
            get { return this.PurchaseDetail.LineDescription; }
        }

        /// <summary>
        /// Currency
        /// </summary>
        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return this.PurchaseDetail.Currency; }
        }

        /// <summary>
        /// Occured Date
        /// </summary>
        public DateTime DateOccurred
        {
            get { return this.PurchaseDetail.DateOccurred; }
        }

        /// <summary>
        /// Promised Date
        /// </summary>
        public DateTime? DatePromised
        {
            get { return this.PurchaseDetail.DatePromised; }
        }

        /// <summary>
        /// Receive Value
        /// </summary>
        public decimal ReceivedValue
        {
            get
            {
                // Returns Value when IsUsingOriginalCurrency is true and an amount exists.
                // Otherwise, including when the flag is true but the amount is null, it falls
                // through to ValueInLocalCurrency, and a null amount gives zero. For an amount
                // with Value 100 and ValueInLocalCurrency 65, the result is 100 with the flag set
                // and 65 without it.
                if (this.IsUsingOriginalCurrency)
                {
                    if (this.ReceivedValueAmount != null)
                    {
                        return this.ReceivedValueAmount.Value;
                    }
                }
                if (this.ReceivedValueAmount != null)
                {
                    return this.ReceivedValueAmount.ValueInLocalCurrency;
                }

                return decimal.Zero;
            }
        }

        /// <summary>
        /// Price
        /// </summary>
        public decimal Price
        {
            get
            {
                // Applies the same selection as ReceivedValue to PriceAmount.
                if (this.IsUsingOriginalCurrency)
                {
                    if (this.PriceAmount != null)
                    {
                        return this.PriceAmount.Value;
                    }
                }

                if (this.PriceAmount != null)
                {
                    return this.PriceAmount.ValueInLocalCurrency;
                }

                return decimal.Zero;
            }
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

        public string Memo
        {
            get { return this.PurchaseDetail.Memo; }
        }

        public decimal OrderedQuantity
        {
            get { return this.PurchaseDetail.OrderedQuantity; }
        }

        public decimal ReceivedQuantity
        {
            get { return this.PurchaseDetail.ReceivedQuantity; }
        }

        public IAmount ReceivedValueAmount
        {
            get { return this.PurchaseDetail.ReceivedValueAmount; }
        }

        public IAmount PriceAmount
        {
            get { return this.PurchaseDetail.PriceAmount; }
        }

        public int? ForeignCurrencyId
        {
            get { return this.PurchaseDetail.ForeignCurrencyId; }
        }

        /// <summary>
        /// Formats ReceivedValue, which is already chosen for the currency mode, so the number and
        /// the currency passed to the formatter agree.
        /// </summary>
        public string ViewReceivedValue
        {
            get { return this.GetFormattedAmount(this.ReceivedValue); }
        }

        public string ViewPrice
        {
            get { return this.GetFormattedAmount(this.Price); }
        }

        [ProductRestrictions(true)]
        public string ViewCurrency
        {
            get
            {
                // When the row has no currency, the code falls back to the local currency format's
                // code, and to the literal "$" when no local format is set.
                if (this.Currency == null)
                {
                    return RFDataViewModelFactory.LocalCurrencyFormat != null ? RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode : "$";
                }
                return this.Currency.Code;
            }
        }

        private string GetFormattedAmount(decimal amount)
        {
            // In original-currency mode the row's Currency goes to the formatter; otherwise null
            // is passed in its place, matching the local-currency figure chosen by ReceivedValue
            // and Price.
            return this.IsUsingOriginalCurrency ? RFDataViewModelFactory.GetForeignCurrencyAmount(this.Currency, amount) : RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
        }
    }
}
