using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory.Items
{
    /// <summary>
    ///     Data model for the Auto Build report
    /// </summary>
    public class RFAutoBuildItemDataModel : RFDataModel
    {
        /// <summary>
        /// Row source for every pass-through property below. The parameterless constructor leaves
        /// this null, so reading any property on an instance built that way throws
        /// NullReferenceException.
        /// </summary>
        private readonly IRptAutoBuildItem _model;
        /// <summary>
        /// Built once per row in the constructor and wraps the same record, so it always reports
        /// the same built-item values as this row.
        /// </summary>
        private readonly RFAutoBuildItemHeaderGroupingDataModel _reportGroup;

        /// <summary>
        ///     Default constructor
        /// </summary>
        public RFAutoBuildItemDataModel()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="RFAutoBuildItemDataModel" /> class.
        /// </summary>
        public RFAutoBuildItemDataModel( IRptAutoBuildItem model )
            : base( model )
        {
            _model = model;
            // Must run after _model is assigned, because the grouping model reads its values from
            // the record passed in here.
            _reportGroup = new RFAutoBuildItemHeaderGroupingDataModel( _model );
        }

        /// <summary>
        ///     Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public override int Id { get { return _model.Id; } }

        /// <summary>
        ///     Gets the id of the item that will be built.
        /// </summary>
        public int BuiltItemId { get { return _model.BuiltItemId; } }

        /// <summary>
        ///     Gets the number of the item that will be built.
        /// </summary>
        public string BuiltItemNumber { get { return _model.BuiltItemNumber; } }

        /// <summary>
        ///     Items the name of the built.
        /// </summary>
        public string BuiltItemName { get { return _model.BuiltItemName; } }

        /// <summary>
        ///     Items the quantity of the built.
        /// </summary>
        public decimal BuiltQuantity { get { return _model.BuiltQuantity; } }

        /// <summary>
        ///     Items the description of the built.
        /// </summary>
        public string BuiltItemDescription { get { return _model.BuiltItemDescription; } }

        /// <summary>
        ///     Items the custom list1 of the built.
        /// </summary>
        public string BuiltCustomList1 { get { return _model.BuiltCustomList1; } }

        /// <summary>
        ///     Items the custom list2 of the built.
        /// </summary>
        public string BuiltCustomList2 { get { return _model.BuiltCustomList2; } }

        /// <summary>
        ///     Items the custom list3 of the built.
        /// </summary>
        public string BuiltCustomList3 { get { return _model.BuiltCustomList3; } }

        /// <summary>
        ///     Items the custom field1 of the built.
        /// </summary>
        public string BuiltCustomField1 { get { return _model.BuiltCustomField1; } }

        /// <summary>
        ///     Items the custom field2 of the built.
        /// </summary>
        public string BuiltCustomField2 { get { return _model.BuiltCustomField2; } }

        /// <summary>
        ///     Items the custom field3 of the built.
        /// </summary>
        public string BuiltCustomField3 { get { return _model.BuiltCustomField3; } }
        /// <summary>
        /// Always returns an empty string, whatever the record holds.
        /// </summary>
        public string BlankValue { get { return string.Empty; } }

        /// <summary>
        ///     Gets the id of the component item.
        /// </summary>
        public int ComponentItemId { get { return _model.ComponentItemId; } }

        /// <summary>
        ///     Gets the number of the component item.
        /// </summary>
        public string ComponentItemNumber { get { return _model.ComponentItemNumber; } }

        /// <summary>
        ///     Gets the name of the component item.
        /// </summary>
        public string ComponentItemName { get { return _model.ComponentItemName; } }

        /// <summary>
        ///     Gets the description of the component item.
        /// </summary>
        public string ComponentItemDescription { get { return _model.ComponentItemDescription; } }

        /// <summary>
        ///     Gets the quantity required of the component item.
        /// </summary>
        public decimal ComponentQuantityRequired { get { return _model.ComponentQuantityRequired; } }

        /// <summary>
        ///     Gets the average cost of the component item.
        /// </summary>
        public decimal? ComponentAverageCost { get { return _model.ComponentAverageCost; } }

        /// <summary>
        ///     Gets the standard cost of the component item.
        /// </summary>
        public decimal ComponentStandardCost { get { return _model.ComponentStandardCost; } }

        /// <summary>
        ///     Gets the selling unit of measure of the component item.
        /// </summary>
        public string ComponentSellingUnitOfMeasure { get { return _model.ComponentSellingUnitOfMeasure; } }

        /// <summary>
        ///     Gets the items per selling unit of the component item.
        /// </summary>
        public decimal ComponentItemsPerSellingUnit { get { return _model.ComponentItemsPerSellingUnit; } }

        /// <summary>
        ///     Gets the buying unit of measure of the component item.
        /// </summary>
        public string ComponentBuyingUnitOfMeasure { get { return _model.ComponentBuyingUnitOfMeasure; } }

        /// <summary>
        ///     Gets the items per buying unit of the component item.
        /// </summary>
        public decimal ComponentItemsPerBuyingUnit { get { return _model.ComponentItemsPerBuyingUnit; } }

        /// <summary>
        ///     Gets the quantity on hand of the component item.
        /// </summary>
        public decimal? ComponentQuantityOnHand
        {
            // Quantity on hand is reported only when the component has an average cost. If
            // ComponentAverageCost is null, this returns null even when the record carries a
            // quantity. For example, cost null and quantity 12 gives null; cost 3.50 and quantity
            // 12 gives 12.
            get { return _model.ComponentAverageCost != null ? _model.ComponentQuantityOnHand : (decimal?)null; }
        }

        /// <summary>
        ///     Gets the quantity on order of the component item.
        /// </summary>
        public decimal ComponentQuantityOnOrder { get { return _model.ComponentQuantityOnOrder; } }

        /// <summary>
        ///     Gets the quantity committed of the component item.
        /// </summary>
        public decimal ComponentQuantityCommitted { get { return _model.ComponentQuantityCommitted; } }

        /// <summary>
        ///     Gets the reorder quantity of the component item.
        /// </summary>
        public decimal ComponentReorderQuantity { get { return _model.ComponentReorderQuantity; } }

        /// <summary>
        ///     Gets the restocking level of the component item.
        /// </summary>
        public decimal ComponentRestockingLevel { get { return _model.ComponentRestockingLevel; } }

        /// <summary>
        ///     Gets the custom list1 of the component item.
        /// </summary>
        public string ComponentCustomList1 { get { return _model.ComponentCustomList1; } }

        /// <summary>
        ///     Gets the custom list2 of the component item.
        /// </summary>
        public string ComponentCustomList2 { get { return _model.ComponentCustomList2; } }

        /// <summary>
        ///     Gets the custom list3 of the component item.
        /// </summary>
        public string ComponentCustomList3 { get { return _model.ComponentCustomList3; } }

        /// <summary>
        ///     Gets the custom field1 of the component item.
        /// </summary>
        public string ComponentCustomField1 { get { return _model.ComponentCustomField1; } }

        /// <summary>
        ///     Gets the custom field2 of the component item.
        /// </summary>
        public string ComponentCustomField2 { get { return _model.ComponentCustomField2; } }

        /// <summary>
        ///     Gets the custom field3 of the component item.
        /// </summary>
        public string ComponentCustomField3 { get { return _model.ComponentCustomField3; } }
        /// <summary>
        /// Returns the instance created in the constructor, never a fresh one, so repeated reads
        /// hand back the same object.
        /// </summary>
        public RFAutoBuildItemHeaderGroupingDataModel HeaderGrouping { get { return _reportGroup; } }
    }
}
