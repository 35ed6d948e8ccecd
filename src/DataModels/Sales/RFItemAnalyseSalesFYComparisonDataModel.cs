/*
 * Compares an item's current totals with a selected year. Sales, units, cost of sales, gross
 * profit and margin each get a current value, a selected-year value and a difference, and most
 * also get a percentage-difference string. Every figure is computed on read from the
 * IRptItemAnalyseSalesFYComparison record. Each difference is current minus selected year.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFItemAnalyseSalesFYComparisonDataModel : RFItemAnalyseSalesBaseDataModel
    {
        #region Constructors

        public RFItemAnalyseSalesFYComparisonDataModel()
        {
        }

        public RFItemAnalyseSalesFYComparisonDataModel(IRptItemAnalyseSalesFYComparison sales)
            : base(sales)
        {
            ItemAnalyseSales = sales;
        }

        #endregion

        #region Properties

        private IRptItemAnalyseSalesFYComparison ItemAnalyseSales { get; set; }

        public IRptItemDetail ItemDetail
        {
            get { return ItemAnalyseSales.ItemDetail; }
        }

        public decimal SelectedYearTotalSales
        {
            get { return ItemAnalyseSales.SelectedYearTotalSales; }
        }

        public decimal TotalUnits
        {
            get { return ItemAnalyseSales.TotalUnits; }
        }

        public decimal SelectedYearTotalUnits
        {
            get { return ItemAnalyseSales.SelectedYearTotalUnits; }
        }

        public decimal CostOfSales
        {
            get { return ItemAnalyseSales.CostOfSales; }
        }

        public decimal SelectedYearCostOfSales
        {
            get { return ItemAnalyseSales.SelectedYearCostOfSales; }
        }

        public decimal GrossProfit
        {
            get { return ItemAnalyseSales.GrossProfit; }
        }

        public decimal SelectedYearGrossProfit
        {
            get { return ItemAnalyseSales.SelectedYearGrossProfit; }
        }

        public decimal PercentMargin
        {
            get
            {
                // A zero total returns 0 instead of dividing, which would throw
                // DivideByZeroException.
                if (TotalSales == decimal.Zero) return decimal.Zero;
                // Unlike RFItemAnalyseSalesDataModel.PercentMargin, this is scaled to a
                // percentage: 250 over 1000 gives 25, not 0.25.
                return GrossProfit/TotalSales*100;
            }
        }

        public decimal SelectedYearPercentMargin
        {
            get
            {
                if (SelectedYearTotalSales == decimal.Zero) return decimal.Zero;
                // The same guard and scale apply to the selected year: profit 160 on sales 800
                // gives 20.
                return SelectedYearGrossProfit/SelectedYearTotalSales*100;
            }
        }

        public decimal AmountDifferent
        {
            // For example, 1000 now against 800 in the selected year gives 200.
            get { return TotalSales - SelectedYearTotalSales; }
        }

        public string ViewPercentDifferent
        {
            // Each CalcPercentageDifference call here passes the current figure first and the
            // selected-year figure second.
            get { return CalculationUtility.CalcPercentageDifference(TotalSales, SelectedYearTotalSales); }
        }

        public decimal TotalUnitsDifferent
        {
            get { return TotalUnits - SelectedYearTotalUnits; }
        }

        public string ViewTotalUnitsPercentDifferent
        {
            get { return CalculationUtility.CalcPercentageDifference(TotalUnits, SelectedYearTotalUnits); }
        }

        public decimal CostOfSalesDifferent
        {
            get { return CostOfSales - SelectedYearCostOfSales; }
        }

        public string ViewCostOfSalesPercentDifferent
        {
            get { return CalculationUtility.CalcPercentageDifference(CostOfSales, SelectedYearCostOfSales); }
        }

        public decimal GrossProfitDifferent
        {
            get { return GrossProfit - SelectedYearGrossProfit; }
        }

        public string ViewGrossProfitPercentDifferent
        {
            get { return CalculationUtility.CalcPercentageDifference(GrossProfit, SelectedYearGrossProfit); }
        }

        public string ViewPercentMargin
        {
            get { return CalculationUtility.CalcPercentage(GrossProfit, TotalSales); }
        }

        public string ViewSelectedYearPercentMargin
        {
            get { return CalculationUtility.CalcPercentage(SelectedYearGrossProfit, SelectedYearTotalSales); }
        }

        public decimal PercentMarginDifferent
        {
            // This is a difference in percentage points: margins of 25 and 20 give 5.
            get { return PercentMargin - SelectedYearPercentMargin; }
        }

        public string ViewPercentMarginDifferent
        {
            get
            {

                // If either year's sales are zero, the guards force that year's margin to 0, so
                // the difference would not compare real margins; "NA" is shown instead.
                if (TotalSales == decimal.Zero || SelectedYearTotalSales == decimal.Zero)
                    return "NA";

                // Formats the difference with the "N" standard format using CalculationUtility's
                // number format, then appends a literal %.
                return (PercentMargin - SelectedYearPercentMargin).ToString("N", CalculationUtility.GetNumberFormatInfo()) + "%";
            }
        }

        public string ViewStandardCost
        {
            // Reads ItemDetail directly, so a record without item detail throws
            // NullReferenceException.
            get { return ItemAnalyseSales.ItemDetail.StandardCost.FormatCurrency(false); }
        }

        public string BlankValue
        {
            // Always returns an empty string.
            get { return string.Empty; }
        }

        #endregion
    }
}
