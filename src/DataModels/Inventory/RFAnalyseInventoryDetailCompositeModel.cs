/*
 * Declares a composite model typed to inventory-analysis detail records; it adds nothing beyond an
 * empty constructor.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    public class RFAnalyseInventoryDetailCompositeModel : RFCompositeDataModel<RFAnalyseInventoryDetailDataModel>
    {
        public RFAnalyseInventoryDetailCompositeModel(){}
    }
}
