/*
 * Wraps one IRptItemsListDetail report row as a read-only data model for an items-list detail
 * report. The constructor hands the record to the RFDataModel base and also keeps it privately,
 * and nearly every property forwards straight to that record. Three nested models (location,
 * supplier grouping and item summary) are built lazily on first read and cached in private fields.
 * A few settable properties are not tied to the record and stay at their defaults until a caller
 * assigns them.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Formatter = VALNEVIK.Huxley.RF.Core.Services.Data.Formatter;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFItemsListDetailDataModel : RFDataModel
    {
        /// <summary>
        /// Backing caches for the lazily built nested models; each stays null until its property is
        /// first read, then holds the instance returned on every later read.
        /// </summary>
        private RFLocationDataModel _location;
        private RFItemSupplierDataModel _itemSupplierGroup;
        private RFItemSummaryDataModel _item;

        /// <summary>
        /// The same record goes to the base constructor and to Record; every record-backed getter
        /// dereferences Record, so reading them needs a non-null argument here.
        /// </summary>
        public RFItemsListDetailDataModel(IRptItemsListDetail itemListModel) : base(itemListModel)
        {
            Record = itemListModel;
        }

        private IRptItemsListDetail Record { get; set; }

        /// <summary>
        /// Id and ItemId are read from separate record fields, so the row Id is not the item's Id.
        /// </summary>
        public override int Id
        {
            get { return Record.Id; }
        }

        public int ItemId
        {
            get { return Record.ItemId; }
        }

        public string ItemNumber
        {
            get { return Record.ItemNumber; }
        }

        public string ItemName
        {
            get { return Record.ItemName; }
        }

        /// <summary>
        /// These two are plain auto-properties with no link to Record; nothing in this class sets
        /// them, so they read null until a caller assigns them.
        /// </summary>
        public string ItemNumberOrLocationId { get; set; }
        public string ItemNameOrLocationName { get; set; }

        /// <summary>
        /// CurrentPrice is likewise caller-set and reads 0 until assigned, unlike the three
        /// sell-price getters below, which come from the record.
        /// </summary>
        public decimal CurrentPrice { get; set; }
        public decimal SellPriceAsRecorded { get { return Record.SellPriceAsRecorded; } }
        public decimal SellPriceTaxInclusive { get { return Record.SellPriceTaxInclusive; } }
        public decimal SellPriceTaxExclusive { get { return Record.SellPriceTaxExclusive; } }

        public decimal LastBuyPriceInclusive { get { return Record.LastBuyPriceInclusive; } }
        public decimal LastBuyPriceExclusive { get { return Record.LastBuyPriceExclusive; } }
        /// <summary>
        /// LastBuyPrice is caller-set and independent of LastBuyPriceInclusive and
        /// LastBuyPriceExclusive; it reads 0 until assigned.
        /// </summary>
        public decimal LastBuyPrice { get; set; }

        public string SupplierCompanyName
        {
            get { return Record.SupplierCompanyName; }
        }

        public int? SupplierId
        {
            get { return Record.SupplierId; }
        }

        public string SupplierItemNumber
        {
            get { return Record.SupplierItemNumber; }
        }

        public double QuantityOnHand
        {
            get { return Record.QuantityOnHand; }
        }

        public decimal CurrentValue
        {
            get { return Record.CurrentValue; }
        }

        public decimal AverageCost
        {
            get { return Record.AverageCost; }
        }

        public bool IsSold
        {
            get { return Record.IsSold; }
        }

        public bool IsBought
        {
            get { return Record.IsBought; }
        }

        public bool IsInventoried
        {
            get { return Record.IsInventoried; }
        }

        public string SellingUnitOfMeasure
        {
            get { return Record.SellingUnitOfMeasure; }
        }

        public string BuyingUnitOfMeasure
        {
            get { return Record.BuyingUnitOfMeasure; }
        }

        public string SellTaxCode
        {
            get { return Record.SellTaxCode; }
        }

        public string BuyTaxCode
        {
            get { return Record.BuyTaxCode; }
        }

        public double NumberItemsPerSellingUnit
        {
            get { return Record.NumberItemsPerSellingUnit; }
        }

        public double NumberItemsPerBuyingUnit
        {
            get { return Record.NumberItemsPerBuyingUnit; }
        }

        public string AssetAccountId
        {
            get { return Record.AssetAccountId; }
        }

        public string IncomeAccountId
        {
            get { return Record.IncomeAccountId; }
        }

        public string ExpenseOrCostOfSalesAccountId
        {
            get { return Record.ExpenseOrCostOfSalesAccountId; }
        }

        /// <summary>
        /// LocationId reads the record directly, so getting the id does not build the Location
        /// model.
        /// </summary>
        public int LocationId { get { return Record.LocationId; } }

        /// <summary>
        /// Location is built from Record.Location on the first read and cached; later reads return
        /// that same model even if Record.Location changes afterwards.
        /// </summary>
        [ProductRestrictions(ProductCode.M_One)]
        [ProductRestrictions(ProductCode.Attache)]
        [ProductRestrictions(ProductCode.MasterBuilder)]
        public RFLocationDataModel Location
        {
            get
            {
                if (_location == null)
                {
                    _location = new RFLocationDataModel(Record.Location);
                }

                return _location;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can supply its own supplier grouping. The default builds it from
        /// six record values read at first access: row Id, supplier id, company name, supplier item
        /// number, quantity on hand and current value. For example, a row with Id 12 and no
        /// supplier passes 12 and a null SupplierId.
        /// </summary>
        public virtual RFItemSupplierDataModel ItemSupplierGroup
        {
            get
            {
                if (_itemSupplierGroup == null)
                {
                    _itemSupplierGroup = new RFItemSupplierDataModel(Record.Id, Record.SupplierId, Record.SupplierCompanyName, Record.SupplierItemNumber, Record.QuantityOnHand, Record.CurrentValue);
                }

                return _itemSupplierGroup;
            }
        }

        /// <summary>
        /// Wraps Record.Item in an item summary model on first read and caches it; virtual like
        /// ItemSupplierGroup, so a subclass can replace it.
        /// </summary>
        public virtual RFItemSummaryDataModel Item
        {
            get
            {
                if (_item == null)
                {
                    _item = new RFItemSummaryDataModel(Record.Item);
                }

                return _item;
            }
        }

        public string SellingPriceType
        {
            get { return Record.SellingPriceType; }
        }

        public string ItemDescription
        {
            get { return Record.ItemDescription; }
        }

        public string ItemStatus
        {
            get { return Record.ItemStatus; }
        }

        public double MinimumLevelForReinventoryAlert
        {
            get { return Record.MinimumLevelForReinventoryAlert; }
        }

        public string Phone
        {
            get { return Record.Phone; }
        }

        public string Fax
        {
            get { return Record.Fax; }
        }

        public double DefaultReorderQuantity
        {
            get { return Record.DefaultReorderQuantity; }
        }

        public string CalcTaxOn
        {
            get { return Record.CalcTaxOn; }
        }

        public string Contact
        {
            get { return Record.Contact; }
        }

        public string Notes
        {
            get { return Record.Notes; }
        }

        public string PaymentTypeTerms
        {
            get { return Record.PaymentTypeTerms; }
        }
    }
}
