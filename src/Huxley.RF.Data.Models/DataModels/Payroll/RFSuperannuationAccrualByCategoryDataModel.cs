using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationAccrualByCategoryDataModel : RFDataModel
    {
        public RFSuperannuationAccrualByCategoryDataModel(IRptSuperannuationAccrualByCategory rawEntity)
            : base(rawEntity)
        {
        }
    }
}
