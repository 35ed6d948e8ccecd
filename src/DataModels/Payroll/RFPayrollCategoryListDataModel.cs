/*
 * Presents one payroll category from a category list report, adding a caption prefixed with Total.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollCategoryListDataModel : RFDataModel
    {
        public RFPayrollCategoryListDataModel()
        {
        }

        public RFPayrollCategoryListDataModel(IRptPayrollCategory categoryModel) : base(categoryModel)
        {
            CategoryList = categoryModel;
        }

        public IRptPayrollCategory CategoryList { get; set; }

        /// <summary>
        /// CategoryId returns the category type id, the same value as CategoryTypeId; the
        /// category's own id is exposed only through Id.
        /// </summary>
        public int CategoryId => CategoryList.CategoryTypeId;

        /// <summary>
        /// Id comes from the IEntity view of the category, so the wrapped object must implement
        /// IEntity or the cast throws.
        /// </summary>
        public override int Id => ((IEntity)CategoryList).Id;
        public int CategoryTypeId => CategoryList.CategoryTypeId;

        public string CategoryTypeDescription => CategoryList.CategoryTypeDescription;

        public string CategoryDescription => CategoryList.CategoryDescription;
        public string CategoryDescriptionTotalPrefix => "Total " + CategoryDescription;       
        public int? WageTypeId => CategoryList.WageTypeId;
        public int DisplayIndex => CategoryList.DisplayIndex;
    }
}
