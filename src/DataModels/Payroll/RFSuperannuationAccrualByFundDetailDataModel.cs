/*
 * Represents one accrual line in the superannuation accrual by fund report, combining the wrapped
 * row's employee, payroll category, amount and pay period with two views of its fund details. The
 * constructor builds both views at once from the same row: one for the fund itself and one keyed
 * by payroll category. All other properties read through to the row on each access.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationAccrualByFundDetailDataModel : RFDataModel
    {
        private readonly IRptSuperannuationAccrualByFund _rptEntity;

        public RFSuperannuationAccrualByFundDetailDataModel(IRptSuperannuationAccrualByFund rptEntity)
        {
            if (rptEntity == null)
            {
                throw new ArgumentNullException("rptEntity");
            }

            _rptEntity = rptEntity;
            // Fund details must be present. This model's constructor throws when FundDetails is
            // null, before the group's own check runs.
            SuperannuationFundDetails = new RFSuperannuationFundDetailsDataModel(rptEntity.FundDetails);
            SuperannuationFundDetailGroup = new RFSuperannuationFundDetailsGroup(rptEntity);
        }

        public IRptSuperannuationAccrualByFund SuperannuationAccrualByFundReport
        {
            get { return _rptEntity; }
        }

        public RFSuperannuationFundDetailsDataModel SuperannuationFundDetails { get; private set; }
        public RFSuperannuationFundDetailsGroup SuperannuationFundDetailGroup { get; private set; }

        /// <summary>
        /// Id comes from the row itself, while the group built above exposes the payroll category
        /// id as its Id.
        /// </summary>
        public override int Id
        {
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

        public int EmployeePaymentId
        {
            get { return _rptEntity.EmployeePaymentId; }
        }

        public string EmployeeMemberNumber
        {
            get { return _rptEntity.SuperannuationFundMembershipNumber; }
        }

        public int PayrollCategoryId
        {
            get { return _rptEntity.PayrollCategoryId; }
        }

        public string PayrollCategoryTypeDescription
        {
            get { return _rptEntity.PayrollCategoryTypeDescription; }
        }

        public int IsSuperannuationGuarantee
        {
            get
            {
                // Returns 0 when the group's contribution type is exactly "Superannuation
                // Guarantee (expense)" under an ordinal, case-sensitive comparison, and 1 for any
                // other text.
                return SuperannuationFundDetailGroup.SuperannuationContributionType.Equals("Superannuation Guarantee (expense)")
                       ? 0
                       : 1;
            }
        }

        public string PayrollCategoryDescription
        {
            get { return _rptEntity.PayrollCategoryDescription; }
        }

        public decimal Amount
        {
            get { return _rptEntity.Amount; }
        }

        public DateTime? PayPeriodStart
        {
            get { return _rptEntity.PayPeriodStart; }
        }

        public DateTime? PayPeriodEnd
        {
            get { return _rptEntity.PayPeriodEnd; }
        }

    }
}
