/*
 * Composite of inventory-summary records that adds one flag, HasMultipleLocations, which any
 * caller can read but only code in the same assembly can set.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFAnalyseInventorySummaryCompositeDataModel : RFCompositeDataModel<RFAnalyseInventorySummaryDataModel>
    {
        /// <summary>
        /// Stays false until code in this assembly assigns the property.
        /// </summary>
        private bool _hasMultipleLocations;

        public bool HasMultipleLocations
        {
            get
            {
                return _hasMultipleLocations;
            }
            internal set
            {
                _hasMultipleLocations = value;
            }
        }

        public RFAnalyseInventorySummaryCompositeDataModel() { }
    }
}
