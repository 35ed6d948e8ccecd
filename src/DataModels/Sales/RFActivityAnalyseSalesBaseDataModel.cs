// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
    using VALNEVIK.Huxley.Utilities;

    /// <summary>
    /// Wraps one activity sales report row and exposes its id, its activity summary and its total
    /// sales, with the total also given as a currency string.
    /// </summary>
    public class RFActivityAnalyseSalesBaseDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves the wrapped row unset, so the reading properties below need the other
        /// constructor.
        /// </summary>
        public RFActivityAnalyseSalesBaseDataModel()
        {
        }

        /// <summary>
        /// Passes the row to the base type as well and keeps it for the pass-through properties.
        /// </summary>
        public RFActivityAnalyseSalesBaseDataModel(IRptActivityAnalyseSalesBase sales)
            : base(sales)
        {
            this.ActivityAnalyseSalesBase = sales;
        }

        private IRptActivityAnalyseSalesBase ActivityAnalyseSalesBase { get; set; }

        public override int Id => this.ActivityAnalyseSalesBase.Id;

        public IRptActivitySummary ActivitySummary => this.ActivityAnalyseSalesBase.ActivitySummary;

      public decimal TotalSales => this.ActivityAnalyseSalesBase.TotalSales;

      /// <summary>
      /// Calls FormatCurrency with false; the derived models format their own amounts the same way.
      /// </summary>
      public string ViewTotalSales => this.TotalSales.FormatCurrency(false);
    }
}
