/*
 * Exposes the employee part of a superannuation accrual by fund row (id, name and fund membership
 * number), throwing on a null row and reading every value through to the row on each access.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationAccrualByFundEmployeeDetails : RFDataModel
    {
        private readonly IRptSuperannuationAccrualByFund _rptEntity;

        public RFSuperannuationAccrualByFundEmployeeDetails(IRptSuperannuationAccrualByFund rptEntity)
        {
            if (rptEntity == null)
            {
                throw new ArgumentNullException("rptEntity");
            }

            _rptEntity = rptEntity;
        }

        public override int Id
        {
            // Keyed by employee, so all rows of one employee share an Id.
            get { return EmployeeId; }
        }

        public int EmployeeId
        {
            get { return _rptEntity.EmployeeId; }
        }

        public string EmployeeName
        {
            get { return _rptEntity.EmployeeName; }
        }

        public string EmployeeMemberNumber
        {
            get { return _rptEntity.SuperannuationFundMembershipNumber; }
        }
    }
}
