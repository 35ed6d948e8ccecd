/*
 * Adapts one payroll-amount-by-category report entity into a row holding its Id and nullable
 * Amount. At construction the entity's payroll category and its report category type are combined
 * into a PayrollAmountByCategoryCategory model. Only the constructor that takes an entity sets the
 * wrapped data.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollAmountByCategoryDataModel : RFDataModel
    {
        private readonly IRptPayrollAmountByCategory _rptData;

        public PayrollAmountByCategoryCategory PayrollCategory { get; set; }

        public RFPayrollAmountByCategoryDataModel()
        {}

        public RFPayrollAmountByCategoryDataModel(IRptPayrollAmountByCategory payrollAmountByCategory) : base(payrollAmountByCategory)
        {
            _rptData = payrollAmountByCategory;
            PayrollCategory = new PayrollAmountByCategoryCategory(_rptData.PayrollCategory, _rptData.ReportCategoryType);
        }

        public override int Id
        {
            get { return _rptData.Id; }
        }

        public decimal? Amount
        {
            get { return _rptData.Amount; }
        }
    }
}
