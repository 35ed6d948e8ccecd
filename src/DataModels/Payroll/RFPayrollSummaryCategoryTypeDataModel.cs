/*
 * Wraps a payroll category type for the payroll summary, exposing its description and using the
 * category type id as the model's Id.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollSummaryCategoryTypeDataModel : RFDataModel
    {
        public RFPayrollSummaryCategoryTypeDataModel()
        {
        }

        /// <summary>
        /// The parameterless constructor leaves the entity unset, so Id and CategoryTypeDescription
        /// throw until one is wrapped.
        /// </summary>
        public RFPayrollSummaryCategoryTypeDataModel(IRptPayrollCategoryType rawEntity) : base(rawEntity)
        {
            RptEntity = rawEntity;
        }

        private IRptPayrollCategoryType RptEntity { get; set; }

        public override int Id => RptEntity.CategoryTypeId;

        public string CategoryTypeDescription => RptEntity.CategoryTypeDescription;
    }
}
