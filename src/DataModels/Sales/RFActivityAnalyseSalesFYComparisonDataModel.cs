// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
    using VALNEVIK.Huxley.RF.API.Core.General;

    /// <summary>
    /// Compares a row's current figures with the matching figures for a selected year. It gives the
    /// differences and the margins both as raw numbers and as display strings.
    /// </summary>
    public class RFActivityAnalyseSalesFYComparisonDataModel : RFActivityAnalyseSalesBaseDataModel
    {
        public RFActivityAnalyseSalesFYComparisonDataModel()
        {
        }

        /// <summary>
        /// Stores the same row under the comparison interface so that the selected-year figures can
        /// be read.
        /// </summary>
        public RFActivityAnalyseSalesFYComparisonDataModel(IRptActivityAnalyseSalesFYComparison sales)
            : base(sales)
        {
            this.ActivityAnalyseSales = sales;
        }

        private IRptActivityAnalyseSalesFYComparison ActivityAnalyseSales { get; set; }

        public decimal SelectedYearTotalSales => this.ActivityAnalyseSales.SelectedYearTotalSales;

      public decimal TotalUnits => this.ActivityAnalyseSales.TotalUnits;

      public decimal SelectedYearTotalUnits => this.ActivityAnalyseSales.SelectedYearTotalUnits;

      public decimal GrossProfit => this.ActivityAnalyseSales.GrossProfit;

      public decimal SelectedYearGrossProfit => this.ActivityAnalyseSales.SelectedYearGrossProfit;

      /// <summary>
      /// Unlike the plain sales model, this margin is scaled to a percentage: profit 250 on sales
      /// 1000 gives 25. Zero sales gives 0.
      /// </summary>
      public decimal PercentMargin
        {
            get
            {
                if (this.TotalSales == decimal.Zero)
                {
                    return decimal.Zero;
                }

                return (this.GrossProfit / this.TotalSales) * 100;
            }
        }

        /// <summary>
        /// Follows the same rule for the selected year, so both margins use one scale and can be
        /// subtracted.
        /// </summary>
        public decimal SelectedYearPercentMargin
        {
            get
            {
                if (this.SelectedYearTotalSales == decimal.Zero)
                {
                    return decimal.Zero;
                }

                return (this.SelectedYearGrossProfit / this.SelectedYearTotalSales) * 100;
            }
        }

        /// <summary>
        /// Each difference is current minus selected year: sales of 1200 against 1000 gives 200.
        /// </summary>
        public decimal AmountDifferent => this.TotalSales - this.SelectedYearTotalSales;

      /// <summary>
      /// CalcPercentageDifference formats the percentage differences, and it always takes the
      /// current value first.
      /// </summary>
      public string ViewPercentDifferent => CalculationUtility.CalcPercentageDifference(this.TotalSales, this.SelectedYearTotalSales);

      public decimal TotalUnitsDifferent => this.TotalUnits - this.SelectedYearTotalUnits;

      public string ViewTotalUnitsPercentDifferent => CalculationUtility.CalcPercentageDifference(this.TotalUnits, this.SelectedYearTotalUnits);

      public decimal GrossProfitDifferent => this.GrossProfit - this.SelectedYearGrossProfit;

      public string ViewGrossProfitPercentDifferent => CalculationUtility.CalcPercentageDifference(this.GrossProfit, this.SelectedYearGrossProfit);

      public string ViewPercentMargin => CalculationUtility.CalcPercentage(this.GrossProfit, this.TotalSales);

      public string ViewSelectedYearPercentMargin => CalculationUtility.CalcPercentage(this.SelectedYearGrossProfit, this.SelectedYearTotalSales);

      /// <summary>
      /// If either year has zero sales, that year's margin counts as 0, so this raw difference can
      /// still be nonzero; the display form below shows NA in that case.
      /// </summary>
      public decimal PercentMarginDifferent => this.PercentMargin - this.SelectedYearPercentMargin;

      public string ViewPercentMarginDifferent
        {
            get
            {
                // Shows NA when either year has zero sales. Otherwise it formats the difference of
                // the two percentage margins with "N" and the shared number format, then appends
                // "%". For example, margins of 25 and 20 give 5 formatted, followed by %.
                return this.TotalSales == decimal.Zero || this.SelectedYearTotalSales == decimal.Zero ? "NA" : (this.PercentMargin - this.SelectedYearPercentMargin).ToString("N", CalculationUtility.GetNumberFormatInfo()) + "%";
            }
        }

        /// <summary>
        /// Always an empty string.
        /// </summary>
        public string BlankValue => string.Empty;
    }
}
