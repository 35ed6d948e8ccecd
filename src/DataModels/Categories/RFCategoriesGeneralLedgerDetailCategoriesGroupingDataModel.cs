/*
 * Exposes the category-level fields of one general-ledger detail row, its id, name, number and
 * description, for grouping the report by category. Each value is read from the wrapped row on
 * access, and the row is not passed to the base constructor.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesGeneralLedgerDetailCategoriesGroupingDataModel : RFDataModel
    {
        public RFCategoriesGeneralLedgerDetailCategoriesGroupingDataModel(IRptCategoriesGeneralLedgerDetail CategoriesGeneralLedgerDetailModel)
        {
            this.CategoriesGeneralLedgerDetailModel = CategoriesGeneralLedgerDetailModel;
        }

        private IRptCategoriesGeneralLedgerDetail CategoriesGeneralLedgerDetailModel { get; set; }

        public override int Id
        {
            // The category id is cast to int, so the row must carry one.
            get { return (int)CategoriesGeneralLedgerDetailModel.CategoryID; }
        }

        public string CategoryName
        {
            get { return CategoriesGeneralLedgerDetailModel.CategoryName; }
        }

        public string CategoryNumber
        {
            get { return CategoriesGeneralLedgerDetailModel.CategoryNumber; }
        }

        public string CategoryDescription
        {
            get { return CategoriesGeneralLedgerDetailModel.CategoryDescription; }
        }

    }
}
