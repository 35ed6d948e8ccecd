/*
 * Gives grouping access to only the built-item fields of an auto build report row, so rows can be
 * gathered under the item being built. Every property reads the wrapped row on each access rather
 * than holding copied values.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory.Items
{
    /// <summary>
    ///     Data model for the RFAutoBuildItemHeaderGroupingDataModel report
    /// </summary>
    public class RFAutoBuildItemHeaderGroupingDataModel : RFDataModel
    {
        private readonly IRptAutoBuildItem _model;

        /// <summary>
        /// The model is not null-checked here; a null model only fails with a
        /// NullReferenceException on the first property read.
        /// </summary>
        public RFAutoBuildItemHeaderGroupingDataModel( IRptAutoBuildItem model )
        {
            _model = model;
        }

        /// <summary>
        /// Id is the built item's id, not the row's own Id, so every row for the same built item
        /// yields the same Id.
        /// </summary>
        public override int Id { get { return _model.BuiltItemId; } }

        public string BuiltItemNumber { get { return _model.BuiltItemNumber; } }

        public string BuiltItemName { get { return _model.BuiltItemName; } }

        public string BuiltItemDescription { get { return _model.BuiltItemDescription; } }

        public decimal BuiltQuantity { get { return _model.BuiltQuantity; } }

        public string BuiltCustomList1 { get { return _model.BuiltCustomList1; } }

        public string BuiltCustomList2 { get { return _model.BuiltCustomList2; } }

        public string BuiltCustomList3 { get { return _model.BuiltCustomList3; } }

        public string BuiltCustomField1 { get { return _model.BuiltCustomField1; } }

        public string BuiltCustomField2 { get { return _model.BuiltCustomField2; } }

        public string BuiltCustomField3 { get { return _model.BuiltCustomField3; } }
    }
}
