/*
 * Adds cost, profit, units and price figures for one item to the item sales model, read from an
 * IRptItemAnalyseSales record and its ItemDetail. Numeric members return raw decimals, and the
 * View members turn them into display text using fixed patterns.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFItemAnalyseSalesDataModel : RFItemAnalyseSalesBaseDataModel
    {
        #region Constructors

        public RFItemAnalyseSalesDataModel()
        {
        }

        public RFItemAnalyseSalesDataModel(IRptItemAnalyseSales sales)
            : base(sales)
        {
            ItemAnalyseSales = sales;
        }

        #endregion

        #region Properties

        private IRptItemAnalyseSales ItemAnalyseSales { get; set; }

        public IRptItemDetail ItemDetail
        {
            get { return ItemAnalyseSales.ItemDetail; }
        }

        public decimal CostOfSales
        {
            get { return ItemAnalyseSales.CostOfSales; }
        }

        public decimal GrossProfit
        {
            get { return ItemAnalyseSales.GrossProfit; }
        }

        public decimal PercentMargin
        {
            get
            {
                // A zero sales total returns 0 instead of dividing, because dividing a decimal by
                // zero throws DivideByZeroException.
                if (TotalSales == decimal.Zero) return decimal.Zero;
                // The result is a fraction, not a percentage: GrossProfit 250 over TotalSales 1000
                // gives 0.25.
                return GrossProfit/TotalSales;
            }
        }

        public decimal UnitSold
        {
            get { return ItemAnalyseSales.UnitSold; }
        }

        public decimal AverageCost
        {
            get { return ItemAnalyseSales.AverageCost; }
        }

        public decimal StandardCost
        {
            // StandardCost and BaseSellingPrice read ItemDetail, so a record without item detail
            // throws NullReferenceException here.
            get { return ItemDetail.StandardCost; }
        }

        public decimal BaseSellingPrice
        {
            // An item with no base selling price is treated as 0.
            get { return ItemDetail.BaseSellingPrice == null ? decimal.Zero : ItemDetail.BaseSellingPrice.Value; }
        }

        #endregion

        #region View Properties

        public string ViewCostOfSales
        {
            get { return CostOfSales.FormatCurrency(false); }
        }

        public string ViewGrossProfit
        {
            get { return GrossProfit.FormatCurrency(false); }
        }

        public string ViewPercentMargin
        {
            get { return CalculationUtility.CalcPercentage(GrossProfit, TotalSales); }
        }

        public string ViewUnitSold
        {
            // Shows up to six decimals with trailing zeros dropped: 3.5 shows as "3.5" and 10 as
            // "10".
            get { return ItemAnalyseSales.UnitSold.ToString("####0.######"); }
        }

        public string ViewAverageCost
        {
            // With no units sold the average cost shows as "NA". Otherwise the $ is literal text
            // and two to three decimals are shown, so 1234.5 gives "$1,234.50".
            get { return (UnitSold != decimal.Zero ? AverageCost.ToString("$##,##0.00#") : "NA"); }
        }

        public string ViewStandardCost
        {
            // Shows two to six decimals: 5 gives "$5.00" and 0.123456 gives "$0.123456".
            get { return StandardCost.ToString("$##,##0.00####"); }
        }

        public string ViewBaseSellingPrice
        {
            get { return BaseSellingPrice.ToString("$##,##0.00####"); }
        }

        #endregion


    }
}
