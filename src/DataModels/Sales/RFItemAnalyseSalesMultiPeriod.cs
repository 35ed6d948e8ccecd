/*
 * Wraps a multi-period item sales report row and exposes its sales, cost-of-sales and sold-units
 * arrays both whole and as twelve fixed per-period decimal properties for report binding. The
 * constructor that takes a report row hands it to the base class and also keeps it for the getters
 * here. Every data property reads through that stored row on each access and caches nothing. Three
 * private helpers turn a null or empty array into zero, so a row without period data still binds
 * as zeros. Settable View strings sit alongside as display labels.
 */
using System.Linq;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFItemAnalyseSalesMultiPeriodDataModel : RFItemAnalyseSalesBaseDataModel
    {
        /// <summary>
        /// Leaves ItemAnalyseSales null, so every data property here needs the constructor that
        /// takes a report row before it is read.
        /// </summary>
        public RFItemAnalyseSalesMultiPeriodDataModel()
        {
        }
    
        public RFItemAnalyseSalesMultiPeriodDataModel(IRptItemAnalyseSalesMultiPeriod sales) : base(sales)
        {
            // Kept in addition to the base call because the period arrays and totals below are
            // read from this typed reference.
            ItemAnalyseSales = sales;
        }
        private IRptItemAnalyseSalesMultiPeriod ItemAnalyseSales { get; set; }

        #region Data

        public decimal[] SalesPeriods
        {
            get { return ItemAnalyseSales.SalesPeriods; }
        }

        public decimal[] CostOfSalesPeriods
        {
            get { return ItemAnalyseSales.CostOfSalesPeriods; }
        }

        public decimal[] SoldUnitsPeriods
        {
            get { return ItemAnalyseSales.SoldUnitsPeriods; }
        }

        /// <summary>
        /// Index 0 is the first period: SalesPeriod1 calls this with 0 and SalesPeriod12 with 11. A
        /// null or empty array gives zero for any index. A non-empty array is indexed directly with
        /// no length check, so an array of 3 values covers indexes 0 to 2.
        /// </summary>
        private decimal GetSalesPeriodValue(int index)
        {
            if (SalesPeriods == null || !SalesPeriods.Any())
            {
                return decimal.Zero;
            }

            return SalesPeriods[index];
        }

        /// <summary>
        /// Same rule as GetSalesPeriodValue, applied to the sold-units array: null or empty gives
        /// zero, otherwise the element at index.
        /// </summary>
        private decimal GetSoldUnitsPeriodValue(int index)
        {
            if (SoldUnitsPeriods == null || !SoldUnitsPeriods.Any())
            {
                return decimal.Zero;
            }

            return SoldUnitsPeriods[index];
        }

        /// <summary>
        /// Same zero fallback as the other two helpers, applied to the cost-of-sales array.
        /// </summary>
        private decimal GetCostOfSalesValue(int index)
        {
            if (CostOfSalesPeriods == null || !CostOfSalesPeriods.Any())
            {
                return decimal.Zero;
            }

            return CostOfSalesPeriods[index];
        }

        /// <summary>
        /// The period properties are numbered from 1 while the helper index starts at 0, so
        /// SalesPeriodN reads element N-1. With a null SalesPeriods all twelve return 0.
        /// </summary>
        public decimal SalesPeriod1
        {
            get { return GetSalesPeriodValue(0); }
        }

        public decimal SalesPeriod2
        {
            get { return GetSalesPeriodValue(1); }
        }

        public decimal SalesPeriod3
        {
            get { return GetSalesPeriodValue(2); }
        }

        public decimal SalesPeriod4
        {
            get { return GetSalesPeriodValue(3); }
        }

        public decimal SalesPeriod5
        {
            get { return GetSalesPeriodValue(4); }
        }

        public decimal SalesPeriod6
        {
            get { return GetSalesPeriodValue(5); }
        }

        public decimal SalesPeriod7
        {
            get { return GetSalesPeriodValue(6); }
        }

        public decimal SalesPeriod8
        {
            get { return GetSalesPeriodValue(7); }
        }

        public decimal SalesPeriod9
        {
            get { return GetSalesPeriodValue(8); }
        }

        public decimal SalesPeriod10
        {
            get { return GetSalesPeriodValue(9); }
        }

        public decimal SalesPeriod11
        {
            get { return GetSalesPeriodValue(10); }
        }

        public decimal SalesPeriod12
        {
            get { return GetSalesPeriodValue(11); }
        }

        /// <summary>
        /// CostOfSalesPeriodN reads element N-1 of CostOfSalesPeriods through GetCostOfSalesValue,
        /// with the same zero fallback.
        /// </summary>
        public decimal CostOfSalesPeriod1
        {
            get { return GetCostOfSalesValue(0); }
        }

        public decimal CostOfSalesPeriod2
        {
            get { return GetCostOfSalesValue(1); }
        }

        public decimal CostOfSalesPeriod3
        {
            get { return GetCostOfSalesValue(2); }
        }

        public decimal CostOfSalesPeriod4
        {
            get { return GetCostOfSalesValue(3); }
        }

        public decimal CostOfSalesPeriod5
        {
            get { return GetCostOfSalesValue(4); }
        }

        public decimal CostOfSalesPeriod6
        {
            get { return GetCostOfSalesValue(5); }
        }

        public decimal CostOfSalesPeriod7
        {
            get { return GetCostOfSalesValue(6); }
        }

        public decimal CostOfSalesPeriod8
        {
            get { return GetCostOfSalesValue(7); }
        }

        public decimal CostOfSalesPeriod9
        {
            get { return GetCostOfSalesValue(8); }
        }

        public decimal CostOfSalesPeriod10
        {
            get { return GetCostOfSalesValue(9); }
        }

        public decimal CostOfSalesPeriod11
        {
            get { return GetCostOfSalesValue(10); }
        }

        public decimal CostOfSalesPeriod12
        {
            get { return GetCostOfSalesValue(11); }
        }

        /// <summary>
        /// SoldUnitsPeriodN reads element N-1 of SoldUnitsPeriods. Units are decimal, so fractional
        /// quantities pass through unchanged.
        /// </summary>
        public decimal SoldUnitsPeriod1
        {
            get { return GetSoldUnitsPeriodValue(0); }
        }

        public decimal SoldUnitsPeriod2
        {
            get { return GetSoldUnitsPeriodValue(1); }
        }

        public decimal SoldUnitsPeriod3
        {
            get { return GetSoldUnitsPeriodValue(2); }
        }

        public decimal SoldUnitsPeriod4
        {
            get { return GetSoldUnitsPeriodValue(3); }
        }

        public decimal SoldUnitsPeriod5
        {
            get { return GetSoldUnitsPeriodValue(4); }
        }

        public decimal SoldUnitsPeriod6
        {
            get { return GetSoldUnitsPeriodValue(5); }
        }

        public decimal SoldUnitsPeriod7
        {
            get { return GetSoldUnitsPeriodValue(6); }
        }

        public decimal SoldUnitsPeriod8
        {
            get { return GetSoldUnitsPeriodValue(7); }
        }

        public decimal SoldUnitsPeriod9
        {
            get { return GetSoldUnitsPeriodValue(8); }
        }

        public decimal SoldUnitsPeriod10
        {
            get { return GetSoldUnitsPeriodValue(9); }
        }

        public decimal SoldUnitsPeriod11
        {
            get { return GetSoldUnitsPeriodValue(10); }
        }

        public decimal SoldUnitsPeriod12
        {
            get { return GetSoldUnitsPeriodValue(11); }
        }

        /// <summary>
        /// Read straight from the report row rather than summed from CostOfSalesPeriods here, so it
        /// does not depend on how many period elements are present.
        /// </summary>
        public decimal TotalCostOfSales
        {
            get { return ItemAnalyseSales.TotalCostOfSales; }
        }

        public decimal TotalSoldUnits
        {
            get { return ItemAnalyseSales.TotalSoldUnits; }
        }

        #endregion

        #region View

        /// <summary>
        /// The View strings are plain auto-properties with no link to the period arrays. Nothing in
        /// this class assigns them, so they stay null until set from outside.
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
        /// Label counterpart for the totals, kept separate from ViewPeriod1 to ViewPeriod12.
        /// </summary>
        public string ViewTotal { get; set; }
        #endregion
    }
}
