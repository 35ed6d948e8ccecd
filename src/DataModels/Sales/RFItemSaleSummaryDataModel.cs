/*
 * Wraps one item-sales summary record. Plain fields come straight from the record, and models for
 * the customer, salesperson, item, location, referral source, category and shipping method are
 * built on first read and cached. The running totals of sale amount, quantity and cost of sale are
 * plain settable properties that start at zero and that this class never fills. Profit margin and
 * its percentage are worked out from those totals, so the totals must be assigned before either is
 * read. Both constructors start the row with IsVisible set to false.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFItemSaleSummaryDataModel : RFDataModel, IRFSalesBaseDataModel
    {
        /// <summary>
        /// Lazily built related-entity models. Each is created on first access from the matching
        /// record member and reused after that.
        /// </summary>
        private RFCardDataModel _customer;
        private RFCardDataModel _salePerson;
        private RFItemSummaryDataModel _item;
        private RFLocationDataModel _location;
        private RFReferralSourceDataModel _referralSource;
        private RFCategoryListDataModel _category;
        private RFShippingMethodDataModel _shippingMethod;

        public RFItemSaleSummaryDataModel()
        {
            // Rows start hidden. The parameterless constructor also leaves SaleSummary unset, so
            // reading any record-backed property on such an instance dereferences null.
            this.IsVisible = false;
        }

        public RFItemSaleSummaryDataModel(IRptItemSaleSummary saleSummary)
            : base(saleSummary)
        {
            this.SaleSummary = saleSummary;
            this.IsVisible = false;
        }

        private IRptItemSaleSummary SaleSummary { get; set; }

        #region IRFSalesBaseDataModel Members

        /// <summary>
        /// Reading this builds the customer model if it does not exist yet.
        /// </summary>
        string IRFSalesBaseDataModel.Identifier
        {
            get
            {
                return this.Customer.Identifier;
            }
        }

        public int? ForeignCurrencyId
        {
            get
            {
                return this.SaleSummary.SaleAmount.ForeignCurrencyId;
            }
        }

        /// <summary>
        /// The card reference is the customer's PO number.
        /// </summary>
        string IRFSalesBaseDataModel.ReferenceForCard
        {
            get
            {
                return this.SaleSummary.CustomerPONo;
            }
        }

        /// <summary>
        /// Through the interface, the sale amount is the local-currency value. The public
        /// SaleAmount property below returns the record's raw Value, so the two can differ on
        /// foreign-currency sales.
        /// </summary>
        decimal IRFSalesBaseDataModel.SaleAmount
        {
            get
            {
                return this.SaleSummary.SaleAmount.ValueInLocalCurrency;
            }
        }

        #endregion

        public override int Id
        {
            get
            {
                return this.SaleSummary.Id;
            }
        }

        public int RecordId
        {
            get
            {
                return this.SaleSummary.RecordId;
            }
        }

        public string EventId
        {
            get
            {
                return this.SaleSummary.EventId;
            }
        }

        public string CustomerPONo
        {
            get
            {
                return this.SaleSummary.CustomerPONo;
            }
        }

        public int? CustomerId
        {
            get
            {
                return this.SaleSummary.CustomerId;
            }
        }

        public RFCardDataModel Customer
        {
            get
            {
                if (null == this._customer)
                {
                    this._customer = new RFCardDataModel(this.SaleSummary.Customer);
                }
                return this._customer;
            }
        }

        public System.DateTime DateOccurred
        {
            get
            {
                return this.SaleSummary.DateOccurred;
            }
        }

        public System.DateTime? DatePromised
        {
            get
            {
                return this.SaleSummary.DatePromised;
            }
        }

        /// <summary>
        /// The raw amount value, not converted to local currency. Compare the interface member
        /// above.
        /// </summary>
        public decimal SaleAmount
        {
            get
            {
                return this.SaleSummary.SaleAmount.Value;
            }
        }

        /// <summary>
        /// Filled in from outside with the total of sale amounts; it stays 0 until assigned.
        /// ProfitMargin and PercentOfProfitMargin read it.
        /// </summary>
        public decimal TotalOfSaleAmount { get; set; }

        public decimal TotalAmount
        {
            get
            {
                return this.SaleSummary.TotalAmount.ValueInLocalCurrency;
            }
        }

        public decimal AppliedAmount
        {
            get
            {
                return this.SaleSummary.AppliedAmount.ValueInLocalCurrency;
            }
        }

        public decimal BalanceDue
        {
            get
            {
                return this.SaleSummary.BalanceDue.ValueInLocalCurrency;
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        public int? SalePersonId
        {
            get
            {
                return this.SaleSummary.SalePersonId;
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        public RFCardDataModel SalePerson
        {
            get
            {
                if (null == this._salePerson)
                {
                    this._salePerson = new RFCardDataModel(this.SaleSummary.SalePerson);
                }
                return this._salePerson;
            }
        }

        /// <summary>
        /// Virtual, so a derived class can take the item id from somewhere other than the summary
        /// record.
        /// </summary>
        public virtual int? ItemId
        {
            get
            {
                return this.SaleSummary.ItemId;
            }
        }

        /// <summary>
        /// Virtual like ItemId. The base version builds the item model from the record's item on
        /// first read and caches it.
        /// </summary>
        public virtual RFItemSummaryDataModel Item
        {
            get
            {
                return this._item
                       ?? (this._item =
                           new RFItemSummaryDataModel(this.SaleSummary.Item));
            }
        }

        public int? LocationId
        {
            get
            {
                return this.SaleSummary.LocationId;
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        [ProductRestrictions(ProductCode.JDS)]
        [ProductRestrictions(ProductCode.JBS)]
        public RFLocationDataModel Location
        {
            get
            {
                return this._location
                       ?? (this._location =
                           new RFLocationDataModel(this.SaleSummary.Location));
            }
        }

        /// <summary>
        /// Externally assigned total quantity; it defaults to 0.
        /// </summary>
        public decimal TotalOfQuantity { get; set; }

        public decimal Quantity
        {
            get
            {
                return this.SaleSummary.Quantity;
            }
        }

        public decimal CostOfSale
        {
            get
            {
                return this.SaleSummary.CostOfSale;
            }
        }

        /// <summary>
        /// Externally assigned total cost of sale, used by ProfitMargin; it defaults to 0.
        /// </summary>
        public decimal TotalOfCostOfSale { get; set; }

        /// <summary>
        /// Built from the assigned totals, not from this record's own values. A zero
        /// TotalOfSaleAmount gives 0 rather than a division by zero, whereas the detail model
        /// returns null in that case. Example: totals of 1000 sales and 600 cost give a margin of
        /// 400, so the result is 40.
        /// </summary>
        [ProductRestrictions(ProductCode.OMA)]
        public decimal PercentOfProfitMargin
        {
            get
            {
                // intrastat will have 0 in the sales amount in local amount field when you do multicurrency transactions
                return this.Status != SaleReportStatus.Intrastat
                       && this.Status != SaleReportStatus.TransactionJournal
                       && this.Item.IsInventoried
                       && this.TotalOfSaleAmount != 0
                           ? this.ProfitMargin / this.TotalOfSaleAmount * 100
                           : 0;
            }
        }

        /// <summary>
        /// Totals minus total cost. It is 0 for intrastat, transaction-journal or non-inventoried
        /// items. The status tests come first, so Item is only built when they pass.
        /// </summary>
        [ProductRestrictions(ProductCode.OMA)]
        public decimal ProfitMargin
        {
            get
            {
                return this.Status != SaleReportStatus.Intrastat
                       && this.Status != SaleReportStatus.TransactionJournal
                       && this.Item.IsInventoried
                           ? this.TotalOfSaleAmount - this.TotalOfCostOfSale
                           : 0;
            }
        }

        public int? ReferralSourceId
        {
            get
            {
                return this.SaleSummary.ReferralSourceId;
            }
        }

        /// <summary>
        /// Built from the record's referral source on first read and cached afterwards.
        /// </summary>
        public RFReferralSourceDataModel ReferralSource
        {
            get
            {
                if (null == this._referralSource)
                {
                    this._referralSource =
                        new RFReferralSourceDataModel(this.SaleSummary.ReferralSource);
                }
                return this._referralSource;
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        public int? CategoryId
        {
            get
            {
                return this.SaleSummary.CategoryId;
            }
        }

        [ProductRestrictions(ProductCode.OMA)]
        public RFCategoryListDataModel Category
        {
            get
            {
                if (null == this._category)
                {
                    this._category = new RFCategoryListDataModel(this.SaleSummary.Category);
                }
                return this._category;
            }
        }

        public int? ShippingMethodId
        {
            get
            {
                return this.SaleSummary.ShippingMethodId;
            }
        }

        public RFShippingMethodDataModel ShippingMethod
        {
            get
            {
                if (null == this._shippingMethod)
                {
                    this._shippingMethod =
                        new RFShippingMethodDataModel(this.SaleSummary.ShippingMethod);
                }
                return this._shippingMethod;
            }
        }

        public SaleReportStatus Status
        {
            get
            {
                return this.SaleSummary.Status;
            }
        }

        public SaleReportType Type
        {
            get
            {
                return this.SaleSummary.Type;
            }
        }

        /// <summary>
        /// Starts false from either constructor and is only changed by outside callers.
        /// </summary>
        public bool IsVisible { get; set; }
    }
}
