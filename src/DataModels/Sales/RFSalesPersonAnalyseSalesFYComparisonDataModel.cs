/*
 * Adds a selected-year comparison to the sales-person sales model by comparing the base TotalSales
 * with the record's selected-year total. The difference is given as an amount and as a percentage,
 * each in numeric and display form. Displayed amounts use the record's currency.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFSalesPersonAnalyseSalesFYComparisonDataModel : RFAnalyseSalesBaseDataModel
    {
        #region Constructors

        public RFSalesPersonAnalyseSalesFYComparisonDataModel()
        {
        }

        public RFSalesPersonAnalyseSalesFYComparisonDataModel(IRptSalesPersonAnalyseSalesFYComparison sales) : base(sales)
        {
            SalesPersonAnalyseSales = sales;
        }

        #endregion

        #region Properties

        private IRptSalesPersonAnalyseSalesFYComparison SalesPersonAnalyseSales { get; set; }

        #endregion

        #region View Properties

        public decimal SelectedYearTotalSales
        {
            get { return SalesPersonAnalyseSales.SelectedYearTotalSalesValue.Value; }
        }

        public decimal AmountDifferent
        {
            // Current minus selected year: 500 against 650 gives -150.
            get { return TotalSales - SelectedYearTotalSales; }
        }

        public decimal PercentDifferent
        {
            // Both percentage forms pass TotalSales first and SelectedYearTotalSales second to
            // CalculationUtility.
            get { return CalculationUtility.CalcPercentageDifferenceValue(TotalSales, SelectedYearTotalSales); }
        }

        public string ViewPercentDifferent
        {
            get { return CalculationUtility.CalcPercentageDifference(TotalSales, SelectedYearTotalSales); }
        }

        public string ViewSelectedYearTotalSales
        {
            get { return GetFormattedAmount(SalesPersonAnalyseSales.Currency, SelectedYearTotalSales); }
        }

        public string ViewAmountDifferent
        {
            get { return GetFormattedAmount(SalesPersonAnalyseSales.Currency, AmountDifferent); }
        }

        #endregion
    }
}
