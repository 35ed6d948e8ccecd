/*
 * Wraps one row of the categories balance sheet report for view binding. The main model passes the
 * row's values through, and the caller fills three display strings. It also lazily builds two
 * companion models over the same row. One has the account type as its Id and can hide liability
 * rows. The other has the category as its Id. The row must be given to the constructor before any
 * property is read.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System.Windows;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesBalanceSheetDataModel : RFDataModel, IHasStateDataModel
    {
        RFBalanceSheetAccountGroupingDataModel _categoriesBalanceSheetAccountGroupingDataModel;
        RFCategoriesBalanceSheetCategoriesGroupingDataModel _categoriesBalanceSheetCategoriesGroupingDataModel;

        public RFCategoriesBalanceSheetDataModel()
        {
        }

        public RFCategoriesBalanceSheetDataModel(IRptCategoriesBalanceSheet categoriesBalanceSheetModel)
            : base(categoriesBalanceSheetModel)
        {
            this.CategoriesBalanceSheetModel = categoriesBalanceSheetModel;
            // Copies the row's 13-period setting into the base class flag IsP13FlagOn when the
            // model is built.
            this.IsP13FlagOn = CategoriesBalanceSheetModel.Is13Period;
        }

        private IRptCategoriesBalanceSheet CategoriesBalanceSheetModel { get; set; }

        public override int Id => this.CategoriesBalanceSheetModel.Id;

        #region Public Properties

        public int? AccountID => this.CategoriesBalanceSheetModel.AccountID;

        public int? AccountTypeID => this.CategoriesBalanceSheetModel.AccountTypeID;

        public int AccountType => this.CategoriesBalanceSheetModel.AccountType;

        public int? CategoryID => this.CategoriesBalanceSheetModel.CategoryID;

        public string AccountName => this.CategoriesBalanceSheetModel.AccountName;

        public string CategoriesDescription => this.CategoriesBalanceSheetModel.CategoriesDescription;

        public string CategoriesIdentifier => this.CategoriesBalanceSheetModel.CategoriesIdentifier;

        public bool isConsolidated => this.CategoriesBalanceSheetModel.isConsolidated;

        public bool IsActive => this.CategoriesBalanceSheetModel.IsActive;

        public string DisplayAccountNumber => this.CategoriesBalanceSheetModel.AccountIdentifier;

        public string ParentAccountName => this.CategoriesBalanceSheetModel.ParentAccountName;

        /// <summary>
        /// A missing selected-period amount reads as zero.
        /// </summary>
        public decimal SelectedPeriod => this.CategoriesBalanceSheetModel.SelectedPeriod ?? decimal.Zero;

        /// <summary>
        /// These display strings are not derived from the row: they stay null until a caller
        /// assigns them.
        /// </summary>
        public string SelectedPeriodDisplay { get; set; }

        public string BudgetedDisplay { get; set; }

        public string BeginningBalanceDisplay { get; set; }

        public bool IsActiveState => this.IsActive;

        /// <summary>
        /// Groupiong data Model for account in reports
        /// </summary>
        public RFBalanceSheetAccountGroupingDataModel BalanceSheetAccountGroupingDataModel
        {
            get
            {
                // Created once over the same row on first read, then reused.
                if (this._categoriesBalanceSheetAccountGroupingDataModel == null)
                {
                    this._categoriesBalanceSheetAccountGroupingDataModel = new RFBalanceSheetAccountGroupingDataModel(this.CategoriesBalanceSheetModel);
                }

                return this._categoriesBalanceSheetAccountGroupingDataModel;
            }
        }

        /// <summary>
        /// Groupiong data Model for Categories in reports
        /// </summary>
        public RFCategoriesBalanceSheetCategoriesGroupingDataModel CategoriesBalanceSheetCategoriesGroupingDataModel
        {
            get
            {
                if (this._categoriesBalanceSheetCategoriesGroupingDataModel == null)
                {
                    // Same one-time creation for the category companion.
                    this._categoriesBalanceSheetCategoriesGroupingDataModel = new RFCategoriesBalanceSheetCategoriesGroupingDataModel(this.CategoriesBalanceSheetModel);
                }

                return this._categoriesBalanceSheetCategoriesGroupingDataModel;
            }
        }
        #endregion
    }

    /// <summary>
    /// Account-type view of a balance sheet row.
    /// </summary>
    public class RFBalanceSheetAccountGroupingDataModel : RFDataModel
    {
        public RFBalanceSheetAccountGroupingDataModel(IRptCategoriesBalanceSheet categoriesBalanceSheetModel)
        {
            this.CategoriesBalanceSheetModel = categoriesBalanceSheetModel;
        }

        private IRptCategoriesBalanceSheet CategoriesBalanceSheetModel { get; set; }

        /// <summary>
        /// The Id is the account type rather than an account id, so all rows of one account type
        /// share an Id.
        /// </summary>
        public override int Id => this.CategoriesBalanceSheetModel.AccountType;

        #region Public Properties

        public Visibility IsVisible
        {
            get
            {
                // Collapses only rows whose account type equals AccountType.Liability; every other
                // type is visible.
                if (CategoriesBalanceSheetModel.AccountType != (int)AccountType.Liability)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public int? AccountTypeID => this.CategoriesBalanceSheetModel.AccountTypeID;

        public AccountType AccountType => (AccountType)this.CategoriesBalanceSheetModel.AccountType;

        public string ParentAccountName => this.CategoriesBalanceSheetModel.ParentAccountName;

        public string AccountName => this.CategoriesBalanceSheetModel.AccountName;

        public string AccountIdentifier => this.CategoriesBalanceSheetModel.AccountIdentifier;

        public int? CategoryId => this.CategoriesBalanceSheetModel.CategoryID;
        #endregion
    }

    public class RFCategoriesBalanceSheetCategoriesGroupingDataModel : RFDataModel
    {
        public RFCategoriesBalanceSheetCategoriesGroupingDataModel(IRptCategoriesBalanceSheet categoriesBalanceSheetModel)
        {
            this.CategoriesBalanceSheetModel = categoriesBalanceSheetModel;
        }

        private IRptCategoriesBalanceSheet CategoriesBalanceSheetModel { get; set; }

        /// <summary>
        /// Reads CategoryID through .Value, so the Id is only to be taken on rows that have a
        /// category.
        /// </summary>
        public override int Id => this.CategoriesBalanceSheetModel.CategoryID.Value;

        #region Public Properties

        public string CategoriesDescription => this.CategoriesBalanceSheetModel.CategoriesDescription;

        public string CategoriesIdentifier => this.CategoriesBalanceSheetModel.CategoriesIdentifier;
        #endregion
    }
}
