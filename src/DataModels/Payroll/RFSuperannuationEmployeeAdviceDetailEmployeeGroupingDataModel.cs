/*
 * Presents the employee-level fields of a superannuation employee advice detail line so lines can
 * be grouped per employee. Its Id is the employee id, so every line of one employee yields the
 * same Id, and each property reads through to the wrapped line; the constructor does not check for
 * null.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationEmployeeAdviceDetailEmployeeGroupingDataModel : RFDataModel
    {
        public RFSuperannuationEmployeeAdviceDetailEmployeeGroupingDataModel(
            IRptSuperannuationEmployeeAdviceDetail superannuationEmployeeAdviceDetailModel)
        {
            EmployeeModel = superannuationEmployeeAdviceDetailModel;
        }

        private IRptSuperannuationEmployeeAdviceDetail EmployeeModel { get; set; }

        public override int Id
        {
            get { return EmployeeModel.EmployeeId; }
        }

        public string EmployeeName
        {
            get { return EmployeeModel.EmployeeName; }
        }

        public string CardIdentifier
        {
            get { return EmployeeModel.CardIdentifier; }
        }

        public string SuperannuationFundName
        {
            get { return EmployeeModel.SuperannuationFundName; }
        }

        public string SuperannuationFundMembershipNumber
        {
            get { return EmployeeModel.SuperannuationFundMembershipNumber; }
        }
    }
}
