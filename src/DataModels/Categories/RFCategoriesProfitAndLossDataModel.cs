/*
 * Presents one profit-and-loss row by category for the report. The row goes to the base and is
 * kept privately. Id and the period and year-to-date amounts are read from it on access. The
 * account and category are wrapped in their own data models on first use. The four display strings
 * are plain settable properties that this class never fills.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesProfitAndLossDataModel : RFDataModel
    {
        public RFCategoriesProfitAndLossDataModel()
        {
        }

        public RFCategoriesProfitAndLossDataModel(IRptCategoriesProfitAndLoss categoriesProfitAndLossModel)
            : base(categoriesProfitAndLossModel)
        {
            CategoriesProfitAndLossModel = categoriesProfitAndLossModel;
        }

        private IRptCategoriesProfitAndLoss CategoriesProfitAndLossModel { get; set; }

        public override int Id
        {
            get { return ((Huxley.API.Core.IEntity)CategoriesProfitAndLossModel).Id; }
        }

        private RFAccountSummaryDataModel _account;
        public RFAccountSummaryDataModel Account
        {
            get
            {
                // The account wrapper is built on first read whether or not the row has an
                // account, and is reused after that.
                if (_account == null)
                {
                    _account = new RFAccountSummaryDataModel(CategoriesProfitAndLossModel.Account);
                }

                return _account;
            }
        }


        private RFCategoryListDataModel _category;
        public RFCategoryListDataModel Category
        {
            get
            {
                // With no category on the row this returns null, and the check runs again on each
                // read until a category exists.
                if (_category == null && CategoriesProfitAndLossModel.Category != null)
                {
                    _category = new RFCategoryListDataModel(CategoriesProfitAndLossModel.Category);
                }

                return _category;
            }
        }

        public decimal SelectedPeriod
        {
            get { return CategoriesProfitAndLossModel.SelectedPeriod; }
        }

        public decimal YearToDate
        {
            get { return CategoriesProfitAndLossModel.YearToDate; }
        }

        public string SelectedPeriodDisplay { get; set; }
        public string YearToDateDisplay { get; set; }
        public string BudgetedDisplay { get; set; }
        public string BeginningBalanceDisplay { get; set; }

    }
}
