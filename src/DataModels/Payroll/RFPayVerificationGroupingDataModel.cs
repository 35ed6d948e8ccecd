/*
 * Wraps a pay run verification row solely to expose its ReportId as Id, without passing the row to
 * the base constructor as the other payroll data models do.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayVerificationGroupingDataModel : RFDataModel
    {
        public RFPayVerificationGroupingDataModel(IRptPayRunVerification payRunVerification)
        {
            PayRunVerificationModel = payRunVerification;
        }

        private IRptPayRunVerification PayRunVerificationModel { get; set; }
        public override int Id => PayRunVerificationModel.ReportId;
    }
}
