/*
 * Wraps one row of the superannuation accrual by category report, exposing only its Id, which is
 * read from the wrapped row kept in a readonly field and also passed to the base constructor.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationAccrualByCategoryDataModel : RFDataModel
    {
        private readonly IRptSuperannuationAccrualByCategory _rptEntity;

        public RFSuperannuationAccrualByCategoryDataModel(IRptSuperannuationAccrualByCategory rawEntity)
            : base(rawEntity)
        {
            _rptEntity = rawEntity;
        }

        public override int Id
        {
            get { return _rptEntity.Id; }
        }
    }
}
