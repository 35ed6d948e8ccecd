/*
 * Wraps a report entity holding one employee's superannuation details and exposes its employee
 * name, identifier, fund name and membership number as read-only properties. Each property reads
 * through to the wrapped entity when accessed. The Id does not come from the entity: the caller
 * supplies it at construction.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEmployeeSuperDetailsDataModel : RFDataModel
    {
        private readonly int _id;

        public RFEmployeeSuperDetailsDataModel(int id, IRptEmployeeSuperDetails employeeSuperDetails)
        {
            _id = id;
            EmployeeSuperDetails = employeeSuperDetails;
        }

        private IRptEmployeeSuperDetails EmployeeSuperDetails { get; set; }

        public override int Id
        {
            get { return _id; }
        }

        public string EmployeeName
        {
            get { return EmployeeSuperDetails.EmployeeName; }
        }

        public string EmployeeIdentifier
        {
            get { return EmployeeSuperDetails.EmployeeIdentifier; }
        }

        public string FundName
        {
            get { return EmployeeSuperDetails.FundName; }
        }

        public string EmployeeMembershipNumber
        {
            get { return EmployeeSuperDetails.EmployeeMembershipNumber; }
        }
    }
}
