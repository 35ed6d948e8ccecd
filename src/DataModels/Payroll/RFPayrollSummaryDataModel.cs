/*
 * Presents one payroll summary line with its hours, amount and description, plus a category type
 * model built from the line's category type details. Both the summary entity and the category type
 * model are created lazily when first read.
 */
using VALNEVIK.Huxley.RF.API.Reports.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollSummaryDataModel : RFDataModel
    {
        private IRptPayrollSummary _rptEntity;
        private RFPayrollSummaryCategoryTypeDataModel _categoryTypeDetails;

        public RFPayrollSummaryDataModel()
        {
        }

        public RFPayrollSummaryDataModel(IRptPayrollSummary payrollSummaryEntity) : base(payrollSummaryEntity)
        {
            PayrollSummary = payrollSummaryEntity;
        }

        public IRptPayrollSummary PayrollSummary
        {
            get
            {
                // When no summary has been set, an empty RptPayrollSummary is stored first; the
                // CategoryType check that follows reads PayrollSummary again through
                // CategoryTypeDetails, and only because _rptEntity is already assigned does that
                // nested read return instead of recursing.
                if (_rptEntity == null)
                {
                    _rptEntity = new RptPayrollSummary();
                    if (CategoryType == null)
                    {
                        CategoryType = new RFPayrollSummaryCategoryTypeDataModel();
                    }
                }

                return _rptEntity;
            }
            set { _rptEntity = value; }
        }

        public override int Id => PayrollSummary.Id;

        public string PayrollDescription => PayrollSummary.PayrollDescription;
        public decimal Hours => PayrollSummary.Hours;
        public IAmount Amount => PayrollSummary.Amount;
        public IRptPayrollCategoryType CategoryTypeDetails => PayrollSummary.CategoryTypeDetails;

        public RFPayrollSummaryCategoryTypeDataModel CategoryType
        {
            get
            {
                if (_categoryTypeDetails == null)
                {
                    // Cached after the first read, so assigning a different PayrollSummary later
                    // does not rebuild it.
                    _categoryTypeDetails = new RFPayrollSummaryCategoryTypeDataModel(CategoryTypeDetails);
                }

                return _categoryTypeDetails;
            }
            set { _categoryTypeDetails = value; }
        }
    }
}
