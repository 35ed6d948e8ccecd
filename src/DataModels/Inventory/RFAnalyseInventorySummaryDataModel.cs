/*
 * Wraps a single inventory-summary report record and exposes its fields as read-only properties.
 * It turns the Autobuild flag into localized Yes/No text and lazily wraps the record's location in
 * a location model. A second class, the group model, builds a group key (id, identifier, name)
 * either from a summary row's item or from a location, so rows can be grouped by item or by
 * location. GroupBy, ItemNumberOrLocationId and ItemNameOrLocationName are plain settable
 * properties that nothing here fills; callers assign them.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Location;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.API.Configuration;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFAnalyseInventorySummaryDataModel : RFDataModel
    {
        #region Fields

        private RFLocationDataModel _location;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The record goes both to the base constructor and to DataRecord. Every getter below
        /// dereferences DataRecord, so with a null record each property read throws.
        /// </summary>
        public RFAnalyseInventorySummaryDataModel(IRptAnalyseInventorySummary analyseInventoryModel)
            : base(analyseInventoryModel)
        {
            DataRecord = analyseInventoryModel;
        }

        #endregion Constructors

        #region Protected Properties

        private IRptAnalyseInventorySummary DataRecord
        {
            get;
            set;
        }

        #endregion Protected Properties

        #region Overrides

        public override int Id
        {
            get { return DataRecord.Id; }
        }

        #endregion Overrides

        #region Properties
        public int ItemId
        {
            get { return DataRecord.ItemId; }
        }

        public string ItemNumber
        {
            get { return DataRecord.ItemNumber; }
        }

        public string ItemName
        {
            get { return DataRecord.ItemName; }
        }

        public string ItemDescription
        {
            get { return DataRecord.ItemDescription; }
        }

        public string CustomList1
        {
            get { return DataRecord.CustomList1; }
        }

        public string CustomList2
        {
            get { return DataRecord.CustomList2; }
        }

        public string CustomList3
        {
            get { return DataRecord.CustomList3; }
        }

        public string CustomField1
        {
            get { return DataRecord.CustomField1; }
        }

        public string CustomField2
        {
            get { return DataRecord.CustomField2; }
        }

        public string CustomField3
        {
            get { return DataRecord.CustomField3; }
        }

        public string Autobuild
        {
            get
            {
                // Converts the boolean to the localized Yes or No resource string, so consumers
                // get display text rather than a flag.
                return DataRecord.Autobuild ? RFStrings.Reports_Yes : RFStrings.Reports_No;
            }
        }

        public decimal OnHand
        {
            get { return DataRecord.OnHand; }
        }

        public decimal Committed
        {
            get { return DataRecord.Committed; }
        }

        public decimal OnOrder
        {
            get { return DataRecord.OnOrder; }
        }

        public decimal Available
        {
            get { return DataRecord.Available; }
        }
        public int LocationId
        {
            get { return DataRecord.LocationId; }
        }

        [ProductRestrictions(ProductCode.Accounting)]
        [ProductRestrictions(ProductCode.Retail)]
        [ProductRestrictions(ProductCode.StockManagement)]
        public RFLocationDataModel Location
        {
            get
            {
                // Built on first read and cached in _location, so later reads return the same
                // wrapper. DataRecord is only assigned in the constructor, so the cached wrapper
                // cannot fall out of step with it.
                return _location ?? (_location = new RFLocationDataModel(DataRecord.Location));
            }
        }

        /// <summary>
        /// Not backed by DataRecord; stays null until a caller assigns it.
        /// </summary>
        public string ItemNumberOrLocationId { get; set; }
        public string ItemNameOrLocationName { get; set; }

        public RFAnalyseInventorySummaryGroupDataModel GroupBy { get; set; }
        #endregion
    }
    #region RFAnalyseInventorySummaryCompositeGroupDataModel
    /// <summary>
    /// Group the result by Item or Location
    /// </summary>
    public class RFAnalyseInventorySummaryGroupDataModel : RFDataModel
    {
        private readonly int _id;
        public override int Id
        {
            get { return _id; }
        }
        
        public string Identifier
        {
            get; 
            private set;
        }

        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Item grouping: Id, Identifier and Name come from ItemId, ItemNumber and ItemName. With a
        /// null model the constructor returns early, leaving Id at 0 and Identifier and Name null.
        /// </summary>
        public RFAnalyseInventorySummaryGroupDataModel(RFAnalyseInventorySummaryDataModel model)
        {
            if (model == null)
            {
                return;
            }
            _id = model.ItemId;
            Identifier = model.ItemNumber;
            Name = model.ItemName;
        }

        /// <summary>
        /// Location grouping: copies the location's own Id, Identifier and Name. A null location
        /// gives the same empty key as the item constructor (Id 0, null text).
        /// </summary>
        public RFAnalyseInventorySummaryGroupDataModel(RFLocationDataModel model)
        {
            if (model == null)
            {
                return;
            }
            _id = model.Id;
            Identifier = model.Identifier;
            Name = model.Name;
        }
    }
    #endregion
}
