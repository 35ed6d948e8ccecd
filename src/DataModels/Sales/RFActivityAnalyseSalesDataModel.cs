// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
    using VALNEVIK.Huxley.RF.API.Core.General;
    using VALNEVIK.Huxley.Utilities;

    /// <summary>
    /// Adds cost, profit, margin, units and rate figures on top of the base sales row.
    /// </summary>
    public class RFActivityAnalyseSalesDataModel : RFActivityAnalyseSalesBaseDataModel
    {
        public RFActivityAnalyseSalesDataModel()
        {
        }

        /// <summary>
        /// The same row goes to the base constructor and is stored again under its richer
        /// interface, so both private properties refer to one object.
        /// </summary>
        public RFActivityAnalyseSalesDataModel(IRptActivityAnalyseSales sales)
            : base(sales)
        {
            this.ActivityAnalyseSales = sales;
        }

        private IRptActivityAnalyseSales ActivityAnalyseSales { get; set; }

        public decimal CostOfSales => this.ActivityAnalyseSales.CostOfSales;

      public decimal GrossProfit => this.ActivityAnalyseSales.GrossProfit;

      /// <summary>
      /// Gives the margin as a fraction, not a percentage: gross profit 250 on sales 1000 gives
      /// 0.25. Zero sales returns 0 rather than dividing by zero.
      /// </summary>
      public decimal PercentMargin
        {
            get
            {
                if (this.TotalSales == decimal.Zero)
                {
                    return decimal.Zero;
                }

                return this.GrossProfit / this.TotalSales;
            }
        }

        public decimal UnitsBillded => this.ActivityAnalyseSales.UnitsBillded;

      public string ViewCostOfSales => this.CostOfSales.FormatCurrency(false);

      public string ViewGrossProfit => this.GrossProfit.FormatCurrency(false);

      /// <summary>
      /// The displayed margin comes from CalcPercentage on the raw amounts, not from PercentMargin
      /// above.
      /// </summary>
      public string ViewPercentMargin => CalculationUtility.CalcPercentage(this.GrossProfit, this.TotalSales);

      public string ViewUnitsBillded => this.ActivityAnalyseSales.UnitsBillded.ToString("####0.##");

      /// <summary>
      /// The rate is exposed only when the summary's RateToUse equals 2; any other value gives
      /// null.
      /// </summary>
      public decimal? ActivityTypeRate => this.ActivitySummary.RateToUse == 2 ? this.ActivitySummary.Rate : (decimal?)null;

      /// <summary>
      /// An empty string means no rate. When a value exists it equals the summary's Rate, which is
      /// formatted directly.
      /// </summary>
      public string ViewActivityRate => !this.ActivityTypeRate.HasValue ? string.Empty : this.ActivitySummary.Rate.Value.FormatCurrency(false);
    }
}
