/*
 * Pairs a superannuation accrual by fund row with that row's fund details, keyed by payroll
 * category. It keeps both the row and its nested FundDetails. Fund fields come from the nested
 * record, while the amount and category id come from the row.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationFundDetailsGroup : RFDataModel
    {
        private readonly IRptSuperannuationFundDetails _rptFundDetailsEntity;
        private readonly IRptSuperannuationAccrualByFund _rptEntity;

        public RFSuperannuationFundDetailsGroup(IRptSuperannuationAccrualByFund rptEntity)
        {
            // A row without FundDetails is rejected with the same parameter name as a null row, so
            // every fund getter can dereference the nested record.
            if (rptEntity == null || rptEntity.FundDetails == null)
            {
                throw new ArgumentNullException("rptEntity");
            }

            _rptFundDetailsEntity = rptEntity.FundDetails;
            _rptEntity = rptEntity;
        }

        public override int Id
        {
            // Id is the payroll category id, so rows sharing a category share an Id.
            get { return _rptEntity.PayrollCategoryId; }
        }
        public int? SuperannuationFundId
        {
            get { return _rptFundDetailsEntity.Id; }
        }

        public string SuperannuationFundName
        {
            get { return _rptFundDetailsEntity.Name; }
        }

        public string EmployerMembershipNumber
        {
            get { return _rptFundDetailsEntity.EmployerMembershipNumber; }
        }

        public string PayrollCategoryDescription
        {
            get { return _rptFundDetailsEntity.PayrollCategoryDescription; }
        }

        public string SuperannuationContributionType
        {
            get { return _rptFundDetailsEntity.SuperannuationContributionType; }
        }

        public decimal Amount
        {
            get { return _rptEntity.Amount; }
        }

        public int PayrollCategoryId
        {
            get { return _rptEntity.PayrollCategoryId; }
        }
    }
}
