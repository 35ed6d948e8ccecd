/*
 * Composite of item list summary rows that carries a multiple-locations flag only this assembly
 * can set.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFItemsListSummaryCompositeDataModel : RFCompositeDataModel<RFItemsListSummaryDataModel>
    {
        public bool HasMultipleLocations { get; internal set; }
    }
}
