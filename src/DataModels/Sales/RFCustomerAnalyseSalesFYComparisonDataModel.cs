/*
 * Adds a fiscal-year comparison to the customer sales model by setting the base TotalSales against
 * the record's selected-year total. It also exposes the record's highest sales amount, highest
 * balance, last sales and payment dates, and average days to pay, each with display text.
 * Differences are recomputed from the two totals on every read. Displayed amounts use the record's
 * currency.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFCustomerAnalyseSalesFYComparisonDataModel : RFAnalyseSalesBaseDataModel
    {
        #region Constructors

        public RFCustomerAnalyseSalesFYComparisonDataModel()
        {
        }

        public RFCustomerAnalyseSalesFYComparisonDataModel(IRptCustomerAnalyseSalesFYComparison sales) : base(sales)
        {
            CustomerAnalyseSales = sales;
        }

        #endregion

        #region Properties

        private IRptCustomerAnalyseSalesFYComparison CustomerAnalyseSales { get; set; }

        #endregion

        #region View Properties

        public decimal SelectedYearTotalSales
        {
            get { return CustomerAnalyseSales.SelectedYearTotalSalesValue.Value; }
        }

        public decimal HighestSalesAmount
        {
            get { return CustomerAnalyseSales.HighestSalesAmountValue.Value; }
        }

        public decimal HighestBalance
        {
            get { return CustomerAnalyseSales.HighestBalanceValue.Value; }
        }

        public DateTime? LastSalesDate
        {
            get { return CustomerAnalyseSales.LastSalesDate; }
        }

        public DateTime? LastPaymentDate
        {
            get { return CustomerAnalyseSales.LastPaymentDate; }
        }

        public decimal AverageDaysToPay
        {
            get { return CustomerAnalyseSales.AverageDaysToPay; }
        }

        public decimal AmountDifferent
        {
            // Positive when TotalSales exceeds the selected-year figure: 1200 against 1000 gives
            // 200, and 800 against 1000 gives -200.
            get { return TotalSales - SelectedYearTotalSales; }
        }

        public decimal PercentDifferent
        {
            // Both percentage forms pass TotalSales first and SelectedYearTotalSales second to
            // CalculationUtility, in the same order used for AmountDifferent.
            get { return CalculationUtility.CalcPercentageDifferenceValue(TotalSales, SelectedYearTotalSales); }
        }

        public string ViewPercentDifferent
        {
            get { return CalculationUtility.CalcPercentageDifference(TotalSales, SelectedYearTotalSales); }
        }

        public string ViewLastSalesDate
        {
            // A missing date shows as an empty string rather than a formatted default date; the
            // payment date below follows the same rule.
            get { return LastSalesDate == null ? string.Empty : LastSalesDate.Value.FormatDate(); }
        }

        public string ViewLastPaymentDate
        {
            get { return LastPaymentDate == null ? string.Empty : LastPaymentDate.Value.FormatDate(); }
        }

        public string ViewSelectedYearTotalSales
        {
            get { return GetFormattedAmount(CustomerAnalyseSales.Currency, SelectedYearTotalSales); }
        }

        public string ViewAmountDifferent
        {
            get { return GetFormattedAmount(CustomerAnalyseSales.Currency, AmountDifferent); }
        }

        public string ViewHighestSalesAmount
        {
            get { return GetFormattedAmount(CustomerAnalyseSales.Currency, HighestSalesAmount); }
        }

        public string ViewHighestBalance
        {
            get { return GetFormattedAmount(CustomerAnalyseSales.Currency, HighestBalance); }
        }

        public string ViewAverageDaysToPay
        {
            // The custom format keeps at most one decimal and drops the separator when no decimal
            // is needed: 12.34 shows as "12.3", 12 as "12" and 0 as "0".
            get { return AverageDaysToPay.ToString("####0.#"); }
        }

        #endregion
    }
}
