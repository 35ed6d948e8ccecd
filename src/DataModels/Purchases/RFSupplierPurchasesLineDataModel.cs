/*
 * Presents one line of a supplier purchase: the ids and lazily built models for its account, item,
 * location and job, plus its amounts and their formatted strings. The three-argument constructor
 * stores the currency flag in the inherited IsUsingOriginalCurrency and keeps the currency. The
 * one-argument constructor sets neither. Amount getters choose the foreign or local value by that
 * flag and treat a missing foreign value as 0. Formatting depends only on the factory's
 * multicurrency setting and never uses Currency.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierPurchasesLineDataModel : RFDataModel
    {
        /// <summary>
        /// Caches for the related models; each is built on its first read and reused afterwards.
        /// </summary>
        private RFAccountSummaryDataModel _account;
        private RFItemSummaryDataModel _item;
        private RFLocationDataModel _location;
        private RFJobDataModel _job;

        public RFSupplierPurchasesLineDataModel()
        {
        }

        public RFSupplierPurchasesLineDataModel(IRptSupplierPurchasesLine purchaseLine, bool isUseOriginalCurrency, IRptCurrency currency)
            : base(purchaseLine) 
        {
            PurchaseLine = purchaseLine;
            IsUsingOriginalCurrency = isUseOriginalCurrency;
            Currency = currency;
        }

        public RFSupplierPurchasesLineDataModel(IRptSupplierPurchasesLine purchaseLine)
            : base(purchaseLine)
        {
            PurchaseLine = purchaseLine;
        }

        private IRptSupplierPurchasesLine PurchaseLine { get; set; }

        [ProductRestrictions]
        private IRptCurrency Currency { get; set; }

        /// <summary>
        /// Lines have no id of their own, so every line reports 0.
        /// </summary>
        public override int Id
        {
            get { return 0; }
        }

        public int? AccountId
        {
            get { return PurchaseLine.AccountId; }
        }

        /// <summary>
        /// Wraps whatever the record returns as its account, whether or not AccountId has a value.
        /// </summary>
        public RFAccountSummaryDataModel Account
        {
            get
            {
                if (_account == null)
                {
                    _account = new RFAccountSummaryDataModel(PurchaseLine.Account);
                }
                return _account;
            }
        }

        public int? ItemId
        {
            get { return PurchaseLine.ItemId; }
        }

        public RFItemSummaryDataModel Item
        {
            get
            {
                if (_item == null)
                {
                    _item = new RFItemSummaryDataModel(PurchaseLine.Item);
                }
                return _item;
            }
        }

        public int? LocationId
        {
            get { return PurchaseLine.LocationId; }
        }

        /// <summary>
        /// Only exposed for the listed product codes.
        /// </summary>
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.GlobalStockAndJobs), ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.StockManagement),
            ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.StockManagementStandalone)]
        public RFLocationDataModel Location
        {
            get
            {
                if (_location == null)
                {
                    _location = new RFLocationDataModel(PurchaseLine.Location);
                }
                return _location;
            }
        }

        public int? JobId
        {
            get { return PurchaseLine.JobId; }
        }
        /// <summary>
        /// A job model is built only when the line has a JobId. Without one the getter returns
        /// null, and the check runs again on every read.
        /// </summary>
        public RFJobDataModel Job
        {
            get {
                if (_job == null)
                {
                    if (PurchaseLine.JobId.HasValue)
                    {
                        _job = new RFJobDataModel(PurchaseLine.Job);
                    }
                }
                return _job;
            }
        }

        public decimal? UnitCount
        {
            get { return PurchaseLine.UnitCount; }
        }

        public string Description
        {
            get { return PurchaseLine.Description; }
        }

        public decimal TaxAmount
        {
            get { return TaxAmountValue; }
        }

        public decimal ImportDutyAmount
        {
            get { return ImportDutyAmountValue; }
        }

        public decimal Amount
        {
            get { return AmountValue; }
        }

        /// <summary>
        /// Amount plus tax in the chosen currency, without import duty. Example: amount 100.00 and
        /// tax 10.00 give 110.00.
        /// </summary>
        public decimal TotalAmount
        {
            get { return Amount + TaxAmount; }
        }
        
        /// <summary>
        /// Mirrors IsUsingOriginalCurrency, so it is false unless the three-argument constructor
        /// set the flag.
        /// </summary>
        public bool ShowForeignCurrency
        {
            get { return IsUsingOriginalCurrency; }
        }

        /// <summary>
        /// Example: in foreign mode with AmountForeignValue null, this returns 0 rather than the
        /// local AmountValue.
        /// </summary>
        public decimal AmountValue
        {
            get { return ShowForeignCurrency ? PurchaseLine.AmountForeignValue ?? 0 : PurchaseLine.AmountValue; }
        }

        public decimal TaxAmountValue
        {
            get { return ShowForeignCurrency ? PurchaseLine.TaxAmountForeignValue ?? 0 : PurchaseLine.TaxAmountValue; }
        }

        public decimal ImportDutyAmountValue
        {
            get { return ShowForeignCurrency ? PurchaseLine.ImportDutyAmountForeign ?? 0 : PurchaseLine.ImportDutyAmountValue; }
        }

        public string AmountString
        {
            get { return GetFormattedAmount(Amount); }
        }

        public string TaxAmountString
        {
            get { return GetFormattedAmount(TaxAmount); }
        }

        public string ImportDutyAmountString
        {
            get { return GetFormattedAmount(ImportDutyAmount); }
        }

        public string TotalAmountString
        {
            get { return GetFormattedAmount(TotalAmount); }
        }

        #region Helper Methods

        /// <summary>
        /// With multicurrency enabled, this returns the plain number with two decimals. Otherwise
        /// it formats through the factory with a null currency, ignoring the stored Currency.
        /// </summary>
        private string GetFormattedAmount(decimal amount)
        {
            if (RFDataViewModelFactory.IsMulticurrencyEnabled)
                return amount.ToString("n2");

            return RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
        }

        #endregion
    }
}
