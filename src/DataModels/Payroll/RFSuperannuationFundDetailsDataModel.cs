/*
 * Wraps a superannuation fund record from a payroll report and exposes its name, employer
 * membership number, payroll category description and contribution type. The constructor throws on
 * null, and each property reads the record on every access.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationFundDetailsDataModel : RFDataModel
    {
        private readonly IRptSuperannuationFundDetails _rptEntity;

        public RFSuperannuationFundDetailsDataModel(IRptSuperannuationFundDetails rptEntity)
        {
            if (rptEntity == null)
            {
                throw new ArgumentNullException("rptEntity");
            }

            _rptEntity = rptEntity;
        }

        public override int Id
        {
            get { return _rptEntity.Id; }
        }

        public int? SuperannuationFundId
        {
            // Reads the same Id as the override, converted to a nullable int that is never null
            // here.
            get { return _rptEntity.Id; }
        }

        public string SuperannuationFundName
        {
            get { return _rptEntity.Name; }
        }

        public string EmployerMembershipNumber
        {
            get { return _rptEntity.EmployerMembershipNumber; }
        }

        public string PayrollCategoryDescription
        {
            get { return _rptEntity.PayrollCategoryDescription; }
        }

        public string SuperannuationContributionType
        {
            get { return _rptEntity.SuperannuationContributionType; }
        }
    }
}
