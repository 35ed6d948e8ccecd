/*
 * Wraps an IRptItemsLocationSummary report row as a read-only data model for an items-by-location
 * summary, forwarding each property to the stored record. A second class here wraps the same
 * record but takes its Id from ItemId, and the row model lazily creates and caches one such
 * instance. The row therefore exposes an item-level view that can act as a grouping header.
 * Neither class writes to the record.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFItemsLocationSummaryDataModel : RFDataModel, IHasStateDataModel
    {
        RFItemsLocationSummaryHeaderGroupingDataModel _itemsLocationSummaryHeaderGroupingDataModel;

        /// <summary>
        /// Leaves ItemsLocationSummary unset; the record-backed properties dereference it, so
        /// reading them needs an instance built with the constructor below.
        /// </summary>
        public RFItemsLocationSummaryDataModel()
        {

        }

        public RFItemsLocationSummaryDataModel(IRptItemsLocationSummary itemsLocationSummaryModel)
            : base(itemsLocationSummaryModel)
        {
            ItemsLocationSummary = itemsLocationSummaryModel;
        }

        private IRptItemsLocationSummary ItemsLocationSummary { get; set; }

        /// <summary>
        /// Id is the record's row Id, while the grouping model below uses ItemId as its Id.
        /// </summary>
        public override int Id
        {
            get
            {
                return ItemsLocationSummary.Id;
            }
        }
        
        public string ItemNumber
        {
            get { return ItemsLocationSummary.ItemNumber; }
        }

        public string ItemName
        {
            get { return ItemsLocationSummary.ItemName; }
        }

        public int ItemId
        {
            get { return ItemsLocationSummary.ItemId; }
        }

        public double QuantityOnHand
        {
            get { return ItemsLocationSummary.QuantityOnHand; }
        }

        public string LocationIdentifier
        {
            get { return ItemsLocationSummary.LocationIdentifier; }
        }

        public string LocationName
        {
            get { return ItemsLocationSummary.LocationName; }
        }

        public int LocationId
        {
            get { return ItemsLocationSummary.LocationId; }
        }

        public double LocationOnHand
        {
            get { return ItemsLocationSummary.LocationOnHand; }
        }

        public string CustomList1
        {
            get { return ItemsLocationSummary.CustomList1; }
        }

        public string CustomList2
        {
            get { return ItemsLocationSummary.CustomList2; }
        }

        public string CustomList3
        {
            get { return ItemsLocationSummary.CustomList3; }
        }

        public bool IsActive
        {
            get { return ItemsLocationSummary.IsActive; }
        }

        /// <summary>
        /// Reads the same IsActive flag as IsActive, so the two always agree.
        /// </summary>
        public bool IsActiveState
        {
            get { return ItemsLocationSummary.IsActive; }
        }

        /// <summary>
        /// Created on first read from the same record and cached, so repeated reads on one row
        /// return a single instance.
        /// </summary>
        public RFItemsLocationSummaryHeaderGroupingDataModel ItemsLocationSummaryHeaderGroupingDataModel
        {
            get
            {
                if (_itemsLocationSummaryHeaderGroupingDataModel == null)
                {
                    _itemsLocationSummaryHeaderGroupingDataModel = new RFItemsLocationSummaryHeaderGroupingDataModel(ItemsLocationSummary);
                }

                return _itemsLocationSummaryHeaderGroupingDataModel;
            }
        }
    }

    /// <summary>
    /// Exposes only the item-level fields of a location summary row; it calls the parameterless
    /// base constructor, unlike the row model, which passes the record to the base.
    /// </summary>
    public class RFItemsLocationSummaryHeaderGroupingDataModel : RFDataModel
    {
        public RFItemsLocationSummaryHeaderGroupingDataModel(IRptItemsLocationSummary itemsLocationSummary)
        {
            ItemsLocationSummary = itemsLocationSummary;
        }

        private IRptItemsLocationSummary ItemsLocationSummary { get; set; }

        /// <summary>
        /// Returns ItemId, so rows for one item at different locations give equal Ids: two rows for
        /// item 7, at locations 3 and 5, both yield 7.
        /// </summary>
        public override int Id
        {
            get
            {
                return ItemsLocationSummary.ItemId;
            }
        }

        public string ItemNumber
        {
            get { return ItemsLocationSummary.ItemNumber; }
        }

        public string ItemName
        {
            get { return ItemsLocationSummary.ItemName; }
        }

        /// <summary>
        /// Carries QuantityOnHand but none of the location fields, such as LocationOnHand or
        /// LocationName.
        /// </summary>
        public double QuantityOnHand
        {
            get { return ItemsLocationSummary.QuantityOnHand; }
        }        
    }

}
