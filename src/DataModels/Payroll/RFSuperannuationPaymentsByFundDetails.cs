/*
 * Presents a superannuation payments by fund row at the fund level, with the fund name and
 * employer member number. It is keyed by SuperannuationFundId, so rows paid to one fund share an
 * Id. The row sits behind a property that creates and keeps an empty
 * RptSuperannuationPaymentsByFund when none was supplied, as with the parameterless constructor.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationPaymentsByFundDetails : RFDataModel
    {
        private IRptSuperannuationPaymentsByFund _rptEntity;
       
        public RFSuperannuationPaymentsByFundDetails()
        {            
        }

        public RFSuperannuationPaymentsByFundDetails(IRptSuperannuationPaymentsByFund rawEntity)
            : base(rawEntity)
        {
            RptEntity = rawEntity;
        }

        private IRptSuperannuationPaymentsByFund RptEntity
        {
            get { return _rptEntity ?? (_rptEntity = new RptSuperannuationPaymentsByFund()); }
            set { _rptEntity = value; }
        }

        public override int Id
        {
            get { return RptEntity.SuperannuationFundId; }
        }

        public string SuperannuationFundName
        {
            get { return RptEntity.SuperannuationFundName; }
        }

        public string EmployerMemberNumber
        {
            get { return RptEntity.EmployerMemberNumber; }
        }
    }
}
