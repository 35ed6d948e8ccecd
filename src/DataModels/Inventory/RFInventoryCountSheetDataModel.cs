/*
 * Wraps one inventory count sheet row so report bindings can read item, location, quantity and
 * custom-field values from an IRptInventoryCountSheet record. Two companion models, one for the
 * item and one for the location, are built lazily from that same record. Each takes its Id from
 * the row's item id or location id. The combined ItemNumberOrLocationId and ItemNameOrLocationName
 * values can be set by a caller and otherwise fall back to the item's number and name. OnHand is a
 * settable value that is not filled from the record.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFInventoryCountSheetDataModel : RFDataModel
    {
        private string _itemNumberOrLocationId;
        private string _itemNameOrLocationName;

        private RFInventoryCountSheetItemDataModel _item;
        private RFInventoryCountSheetLocationDataModel _location;

        /// <summary>
        /// Leaves the record unset, so any getter that reads InventoryCountSheet needs the
        /// record-taking constructor instead. This includes the two fallback properties once they
        /// are unset.
        /// </summary>
        public RFInventoryCountSheetDataModel()
        {
        }

        /// <summary>
        /// Passes the record to the base class and keeps it for all record-backed getters and both
        /// companion models.
        /// </summary>
        public RFInventoryCountSheetDataModel(IRptInventoryCountSheet inventoryCountSheetModel) : base(inventoryCountSheetModel)
        {
            this.InventoryCountSheet = inventoryCountSheetModel;
        }

        private IRptInventoryCountSheet InventoryCountSheet
        { get; set; }

        public override int Id
        {
            get { return this.InventoryCountSheet.Id; }
        }

        public int ItemId
        {
            get { return this.InventoryCountSheet.ItemId; }
        }
        public string ItemNumber
        {
            get { return this.InventoryCountSheet.ItemNumber; }
        }
        public string ItemName
        {
            get { return this.InventoryCountSheet.ItemName; }
        }

        public decimal QuantityOnHand
        {
            get { return this.InventoryCountSheet.QuantityOnHand;}
        }

        /// <summary>
        /// Null when the row has no location; the location companion model turns that into Id 0.
        /// </summary>
        public int? LocationId
        {
            get { return this.InventoryCountSheet.LocationId; }
        }

        public string LocationIdentifier
        {
            get { return this.InventoryCountSheet.LocationIdentifier;}
        }

        public string LocationName
        {
            get { return this.InventoryCountSheet.LocationName;}
        }

        public decimal LocationOnHand
        {
            get { return this.InventoryCountSheet.LocationOnHand;}
        }

        public string CustomList1
        {
            get { return this.InventoryCountSheet.CustomList1; }
        }

        public string CustomList2
        {
            get { return this.InventoryCountSheet.CustomList2; }
        }

        public string CustomList3
        {
            get { return this.InventoryCountSheet.CustomList3; }
        }

        public string CustomField1
        {
            get { return this.InventoryCountSheet.CustomField1; }
        }

        public string CustomField2
        {
            get { return this.InventoryCountSheet.CustomField2; }
        }

        public string CustomField3
        {
            get { return this.InventoryCountSheet.CustomField3; }
        }

        public string Units
        {
            get { return this.InventoryCountSheet.Units;}
        }

        public string ItemDescription
        {
            get { return this.InventoryCountSheet.ItemDescription;}
        }

        public bool IsItemActive
        {
            get { return this.InventoryCountSheet.IsItemActive; }
        }

        public bool IsLocationActive
        {
            get { return this.InventoryCountSheet.IsLocationActive; }
        }

        /// <summary>
        /// Always returns an empty string, whatever the record holds.
        /// </summary>
        public string BlankField
        {
            get { return string.Empty; }
        }

        public string ItemNumberOrLocationId
        {
            // An unset or empty value falls back to ItemNumber and caches it in the field. For
            // example, after an empty string is assigned, the next read returns ItemNumber and
            // stores it. If ItemNumber is itself null or empty, the check repeats on every read.
            get { return string.IsNullOrEmpty(_itemNumberOrLocationId) ? _itemNumberOrLocationId = this.ItemNumber : _itemNumberOrLocationId; }
            set { _itemNumberOrLocationId = value; }
        }

        public string ItemNameOrLocationName
        {
            // Same fallback and caching as ItemNumberOrLocationId, using ItemName.
            get { return string.IsNullOrEmpty(_itemNameOrLocationName) ? _itemNameOrLocationName = this.ItemName : _itemNameOrLocationName; }
            set { _itemNameOrLocationName = value; }
        }

        /// <summary>
        /// Settable only and not read from the record here, so it stays 0 until assigned;
        /// QuantityOnHand and LocationOnHand are the record-backed quantities.
        /// </summary>
        public decimal OnHand { get; set; }

        public RFInventoryCountSheetItemDataModel Item
        {
            // Built on first read from the same record and then cached.
            get { return _item ?? (_item = new RFInventoryCountSheetItemDataModel(this.InventoryCountSheet)); }
        }

        /// <summary>
        /// Tagged with ProductRestrictions for the Accelerated, Complete and Premium codes; built
        /// on first read from the same record and cached.
        /// </summary>
        [ProductRestrictions(ProductCode.Accelerated)]
        [ProductRestrictions(ProductCode.Complete)]
        [ProductRestrictions(ProductCode.Premium)]
        public RFInventoryCountSheetLocationDataModel Location
        {
            get { return _location ?? (_location = new RFInventoryCountSheetLocationDataModel(this.InventoryCountSheet)); }
        }
    }

    /// <summary>
    /// Presents the item side of a count sheet row, taking Id, Identifier and Name from ItemId,
    /// ItemNumber and ItemName.
    /// </summary>
    public class RFInventoryCountSheetItemDataModel : RFDataModel
    {
        public RFInventoryCountSheetItemDataModel(IRptInventoryCountSheet inventoryCountSheet)
        {
            this.InventoryCountSheet = inventoryCountSheet;
        }

        private IRptInventoryCountSheet InventoryCountSheet
        { get; set; }

        public override int Id
        {
            get { return this.InventoryCountSheet.ItemId; }
        }

        public string Identifier
        {
            get { return this.InventoryCountSheet.ItemNumber; }
        }

        public string Name
        {
            get { return this.InventoryCountSheet.ItemName; }
        }
    }

    /// <summary>
    /// Presents the location side of a count sheet row, taking Id, Identifier and Name from
    /// LocationId, LocationIdentifier and LocationName.
    /// </summary>
    public class RFInventoryCountSheetLocationDataModel : RFDataModel
    {
        public RFInventoryCountSheetLocationDataModel(IRptInventoryCountSheet inventoryCountSheet)
        {
            this.InventoryCountSheet = inventoryCountSheet;
        }

        private IRptInventoryCountSheet InventoryCountSheet
        { get; set; }

        public override int Id
        {
            // A row with no location gives Id 0 instead of null.
            get { return this.InventoryCountSheet.LocationId.GetValueOrDefault(0);}
        }

        public string Identifier
        {
            get { return this.InventoryCountSheet.LocationIdentifier; }
        }

        public string Name
        {
            get { return this.InventoryCountSheet.LocationName; }
        }
    }
}
