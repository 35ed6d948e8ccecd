/*
 * Summarises one superannuation accrual by fund row, exposing its employee, payroll category and
 * amount. The constructor rejects a null row and builds a fund details model and an employee
 * details model from that same row, so both nested views read the same underlying data. The fund
 * model also throws if the row has no FundDetails.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationAccrualByFundSummaryDataModel : RFDataModel
    {
        private readonly IRptSuperannuationAccrualByFund _rptEntity;

        public RFSuperannuationAccrualByFundSummaryDataModel(IRptSuperannuationAccrualByFund rptEntity)
        {
            if (rptEntity == null)
            {
                throw new ArgumentNullException("rptEntity");
            }

            _rptEntity = rptEntity;
            SuperannuationFundDetails = new RFSuperannuationFundDetailsDataModel(rptEntity.FundDetails);
            EmployeeDetails = new RFSuperannuationAccrualByFundEmployeeDetails(rptEntity);
        }

        public RFSuperannuationFundDetailsDataModel SuperannuationFundDetails { get; private set; }
        public RFSuperannuationAccrualByFundEmployeeDetails EmployeeDetails { get; private set; }

        public override int Id
        {
            // Id is the row's own id, unlike EmployeeDetails, whose Id is the employee id.
            get { return _rptEntity.Id; }
        }

        public int EmployeeId
        {
            get { return _rptEntity.EmployeeId; }
        }

        public string EmployeeName
        {
            get { return _rptEntity.EmployeeName; }
        }

        public int PayrollCategoryId
        {
            get { return _rptEntity.PayrollCategoryId; }
        }

        public string PayrollCategoryDescription
        {
            get { return _rptEntity.PayrollCategoryDescription; }
        }

        public decimal Amount
        {
            get { return _rptEntity.Amount; }
        }
    }
}
