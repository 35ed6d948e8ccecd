// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;

    /// <summary>
    /// Exposes per-period arrays of sales, cost of sales and sold units as twelve numbered
    /// properties each. It also gives totals and caller-set display labels.
    /// </summary>
    public class RFActivityAnalyseSalesMultiPeriodDataModel : RFActivityAnalyseSalesBaseDataModel
    {
        public RFActivityAnalyseSalesMultiPeriodDataModel()
        {
        }

        /// <summary>
        /// Stores the row under the multi-period interface so its arrays and totals can be read.
        /// </summary>
        public RFActivityAnalyseSalesMultiPeriodDataModel(IRptActivityAnalyseSalesMultiPeriod sales)
            : base(sales)
        {
            this.ActivityAnalyseSales = sales;
        }

        private IRptActivityAnalyseSalesMultiPeriod ActivityAnalyseSales { get; set; }

        /// <summary>
        /// The three arrays come straight from the row, and the numbered properties below index
        /// them by position.
        /// </summary>
        public decimal[] SalesPeriods => this.ActivityAnalyseSales.SalesPeriods;

      public decimal[] CostOfSalesPeriods => this.ActivityAnalyseSales.CostOfSalesPeriods;

      public decimal[] SoldUnitsPeriods => this.ActivityAnalyseSales.SoldUnitsPeriods;

      /// <summary>
      /// Period N reads index N-1, so SalesPeriod12 reads SalesPeriods[11]. Reading a period past
      /// the end of a shorter array throws IndexOutOfRangeException.
      /// </summary>
      public decimal SalesPeriod1 => this.SalesPeriods[0];

      public decimal SalesPeriod2 => this.SalesPeriods[1];

      public decimal SalesPeriod3 => this.SalesPeriods[2];

      public decimal SalesPeriod4 => this.SalesPeriods[3];

      public decimal SalesPeriod5 => this.SalesPeriods[4];

      public decimal SalesPeriod6 => this.SalesPeriods[5];

      public decimal SalesPeriod7 => this.SalesPeriods[6];

      public decimal SalesPeriod8 => this.SalesPeriods[7];

      public decimal SalesPeriod9 => this.SalesPeriods[8];

      public decimal SalesPeriod10 => this.SalesPeriods[9];

      public decimal SalesPeriod11 => this.SalesPeriods[10];

      public decimal SalesPeriod12 => this.SalesPeriods[11];

      /// <summary>
      /// The cost-of-sales periods use the same mapping, with period 1 at index 0.
      /// </summary>
      public decimal CostOfSalesPeriod1 => this.CostOfSalesPeriods[0];

      public decimal CostOfSalesPeriod2 => this.CostOfSalesPeriods[1];

      public decimal CostOfSalesPeriod3 => this.CostOfSalesPeriods[2];

      public decimal CostOfSalesPeriod4 => this.CostOfSalesPeriods[3];

      public decimal CostOfSalesPeriod5 => this.CostOfSalesPeriods[4];

      public decimal CostOfSalesPeriod6 => this.CostOfSalesPeriods[5];

      public decimal CostOfSalesPeriod7 => this.CostOfSalesPeriods[6];

      public decimal CostOfSalesPeriod8 => this.CostOfSalesPeriods[7];

      public decimal CostOfSalesPeriod9 => this.CostOfSalesPeriods[8];

      public decimal CostOfSalesPeriod10 => this.CostOfSalesPeriods[9];

      public decimal CostOfSalesPeriod11 => this.CostOfSalesPeriods[10];

      public decimal CostOfSalesPeriod12 => this.CostOfSalesPeriods[11];

      /// <summary>
      /// The sold-units periods use the same mapping, with period 1 at index 0.
      /// </summary>
      public decimal SoldUnitsPeriod1 => this.SoldUnitsPeriods[0];

      public decimal SoldUnitsPeriod2 => this.SoldUnitsPeriods[1];

      public decimal SoldUnitsPeriod3 => this.SoldUnitsPeriods[2];

      public decimal SoldUnitsPeriod4 => this.SoldUnitsPeriods[3];

      public decimal SoldUnitsPeriod5 => this.SoldUnitsPeriods[4];

      public decimal SoldUnitsPeriod6 => this.SoldUnitsPeriods[5];

      public decimal SoldUnitsPeriod7 => this.SoldUnitsPeriods[6];

      public decimal SoldUnitsPeriod8 => this.SoldUnitsPeriods[7];

      public decimal SoldUnitsPeriod9 => this.SoldUnitsPeriods[8];

      public decimal SoldUnitsPeriod10 => this.SoldUnitsPeriods[9];

      public decimal SoldUnitsPeriod11 => this.SoldUnitsPeriods[10];

      public decimal SoldUnitsPeriod12 => this.SoldUnitsPeriods[11];

      /// <summary>
      /// Both totals are read from the row; they are not summed from the arrays here.
      /// </summary>
      public decimal TotalCostOfSales => this.ActivityAnalyseSales.TotalCostOfSales;

      public decimal TotalSoldUnits => this.ActivityAnalyseSales.TotalSoldUnits;

      /// <summary>
      /// The period labels are not derived from the row. They stay null until a caller sets them.
      /// </summary>
      public string ViewPeriod1 { get; set; }

      public string ViewPeriod2 { get; set; }

      public string ViewPeriod3 { get; set; }

      public string ViewPeriod4 { get; set; }

      public string ViewPeriod5 { get; set; }

      public string ViewPeriod6 { get; set; }

      public string ViewPeriod7 { get; set; }

      public string ViewPeriod8 { get; set; }

      public string ViewPeriod9 { get; set; }

      public string ViewPeriod10 { get; set; }

      public string ViewPeriod11 { get; set; }

      public string ViewPeriod12 { get; set; }

      /// <summary>
      /// ViewTotal is also set by a caller, not computed from the row.
      /// </summary>
      public string ViewTotal { get; set; }
    }
}
