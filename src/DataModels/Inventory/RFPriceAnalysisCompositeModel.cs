using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
   /// <summary>
    ///   RFPriceAnalysisCompositeModel class helps in providing Data Model for an Price Analysis.
    /// </summary>
    public class RFPriceAnalysisCompositeModel : RFCompositeDataModel<RFPriceAnalysisDataModel>
    {
        /// <summary>
        ///   RFPriceAnalysisCompositeModel
        /// </summary>
        public RFPriceAnalysisCompositeModel() { }
    }
}
