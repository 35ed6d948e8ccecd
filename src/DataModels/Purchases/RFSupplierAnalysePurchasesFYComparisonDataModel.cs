/*
 * Compares a supplier's purchases between the row's inherited TotalPurchasesAmount and a selected
 * year's total. It gives the amount difference, the percentage difference and formatted strings
 * for these figures. Every value is recalculated from the two amounts on each read.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;
using System.Security.Policy;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierAnalysePurchasesFYComparisonDataModel : RFAnalysePurchasesBaseDataModel
    {
        #region Constructors
        public RFSupplierAnalysePurchasesFYComparisonDataModel() : base()
        { }

        /// <summary>
        /// Leaves SupplierAnalysePurchases unset when the parameterless constructor is used
        /// instead.
        /// </summary>
        public RFSupplierAnalysePurchasesFYComparisonDataModel(IRptSupplierAnalysePurchasesFYComparison sales) :
            base(sales)
        {
            SupplierAnalysePurchases = sales;
        }
        #endregion

        #region Properties
        private IRptSupplierAnalysePurchasesFYComparison SupplierAnalysePurchases { get; set; }

        public IAmount SelectedYearTotalPurchasesAmount
        {
            get { return SupplierAnalysePurchases.SelectedYearTotalPurchasesValue; }
        }

        public decimal AmountDifferent
        {
            // Current minus selected year: 1,200 now against 1,000 then gives 200, and a drop
            // gives a negative number.
            get { return TotalPurchasesAmount.Value - SelectedYearTotalPurchasesAmount.Value; }
        }

        public decimal PercentDifferent
        {
            // Both percentage members pass the same two values to CalculationUtility, current
            // total first; one gets back the number and the other the display string.
            get { return CalculationUtility.CalcPercentageDifferenceValue(TotalPurchasesAmount.Value, SelectedYearTotalPurchasesAmount.Value); }
        }

        public string ViewPercentDifferent
        {
            get { return CalculationUtility.CalcPercentageDifference(TotalPurchasesAmount.Value, SelectedYearTotalPurchasesAmount.Value); }
        }

        public string ViewSelectedYearTotalPurchases
        {
            get { return GetFormattedAmount(SelectedYearTotalPurchasesAmount.Value); }
        }

        public string ViewAmountDifferent
        {
            get { return GetFormattedAmount(AmountDifferent); }
        }
        #endregion
    }
}
