/*
 * Spreads a supplier's purchases across twelve periods for a multi-period report. Periods hands
 * back the entity's array, and each PeriodN reads one slot from it. Each ViewPeriodN passes that
 * value through the inherited GetFormattedAmount, so the numeric and text columns agree.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierAnalysePurchasesMultiPeriodDataModel : RFAnalysePurchasesBaseDataModel
    {
        #region Constructors
        /// <summary>
        /// Leaves the entity unset, so reading any period member on this instance fails.
        /// </summary>
        public RFSupplierAnalysePurchasesMultiPeriodDataModel(): base()
        { }

        public RFSupplierAnalysePurchasesMultiPeriodDataModel(IRptSupplierAnalysePurchasesMultiPeriod sales):
            base(sales)
        {
            SupplierAnalysePurchases = sales;
        }
        #endregion

        #region Properties
        private IRptSupplierAnalysePurchasesMultiPeriod SupplierAnalysePurchases { get; set; }

        public decimal[] Periods
        {
            // Read afresh from the entity on every access, and returned as the entity gives it
            // with no copy made here. A null array makes every PeriodN throw.
            get { return SupplierAnalysePurchases.Periods; }
        }
        
        public decimal Period1
        {
            // Period1 to Period12 map to indexes 0 to 11, so the array must hold at least twelve
            // entries. With only six entries, for example, reading Period7 or any later period
            // throws IndexOutOfRangeException.
            get { return Periods[0]; }
        }

        public decimal Period2
        {
            get { return Periods[1]; }
        }

        public decimal Period3
        {
            get { return Periods[2]; }
        }

        public decimal Period4
        {
            get { return Periods[3]; }
        }

        public decimal Period5
        {
            get { return Periods[4]; }
        }

        public decimal Period6
        {
            get { return Periods[5]; }
        }

        public decimal Period7
        {
            get { return Periods[6]; }
        }

        public decimal Period8
        {
            get { return Periods[7]; }
        }

        public decimal Period9
        {
            get { return Periods[8]; }
        }

        public decimal Period10
        {
            get { return Periods[9]; }
        }

        public decimal Period11
        {
            get { return Periods[10]; }
        }

        public decimal Period12
        {
            get { return Periods[11]; }
        }

        public string ViewPeriod1
        {
            // All twelve view columns delegate formatting to the base class, so a change in the
            // base format changes every period column alike.
            get { return GetFormattedAmount(Period1); }
        }

        public string ViewPeriod2
        {
            get { return GetFormattedAmount(Period2); }
        }

        public string ViewPeriod3
        {
            get { return GetFormattedAmount(Period3); }
        }

        public string ViewPeriod4
        {
            get { return GetFormattedAmount(Period4); }
        }

        public string ViewPeriod5
        {
            get { return GetFormattedAmount(Period5); }
        }

        public string ViewPeriod6
        {
            get { return GetFormattedAmount(Period6); }
        }

        public string ViewPeriod7
        {
            get { return GetFormattedAmount(Period7); }
        }

        public string ViewPeriod8
        {
            get { return GetFormattedAmount(Period8); }
        }

        public string ViewPeriod9
        {
            get { return GetFormattedAmount(Period9); }
        }

        public string ViewPeriod10
        {
            get { return GetFormattedAmount(Period10); }
        }

        public string ViewPeriod11
        {
            get { return GetFormattedAmount(Period11); }
        }

        public string ViewPeriod12
        {
            get { return GetFormattedAmount(Period12); }
        }
        #endregion
    }
}
