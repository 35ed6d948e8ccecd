/*
 * Exposes the category id, name and number of one general-ledger summary row for grouping the
 * report by category. Each value is read from the wrapped row on access.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesGeneralLedgerSummaryCategoriesGroupingDataModel : RFDataModel
    {
        public RFCategoriesGeneralLedgerSummaryCategoriesGroupingDataModel(IRptCategoriesGeneralLedgerSummary CategoriesGeneralLedgerSummaryModel)
        {
            this.CategoriesGeneralLedgerSummaryModel = CategoriesGeneralLedgerSummaryModel;
        }

        private IRptCategoriesGeneralLedgerSummary CategoriesGeneralLedgerSummaryModel { get; set; }

        public override int Id
        {
            // The category id is cast to int, so the row must carry one.
            get { return (int)CategoriesGeneralLedgerSummaryModel.CategoryId; }
        }

        public string CategoryName
        {
            get { return CategoriesGeneralLedgerSummaryModel.CategoryName; }
        }

        public string CategoryNumber
        {
            get { return CategoriesGeneralLedgerSummaryModel.CategoryNumber; }
        }

    }
}
