namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
    using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
    using VALNEVIK.Huxley.Utilities;

    /// <summary>
    /// Report row for item purchases split into up to twelve periods. Totals, per-period values and
    /// the item summary are read from the wrapped source on each access. The ViewPeriod and
    /// ViewTotal strings are plain settable values, and nothing in this class derives them from the
    /// period numbers.
    /// </summary>
    public class RFItemAnalysePurchasesMultiPeriodDataModel : RFDataModel
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public RFItemAnalysePurchasesMultiPeriodDataModel()
        {
        }

        /// <summary>
        /// RFItemAnalysePurchasesMultiPeriodDataModel
        /// </summary>
        /// <param name="purchases">purchases</param>
        public RFItemAnalysePurchasesMultiPeriodDataModel(IRptItemAnalysePurchasesMultiPeriod purchases)
            : base(purchases)
        {
            // The same source is passed to the base constructor and kept here, and every data
            // getter below reads through it.
            this.ItemAnalysePurchases = purchases;
        }

        private IRptItemAnalysePurchasesMultiPeriod ItemAnalysePurchases { get; set; }

        /// <summary>
        /// Record Id
        /// </summary>
        public override int Id
        {
            get { return this.ItemAnalysePurchases.Id; }
        }

        /// <summary>
        /// IRptItemSummary
        /// </summary>
        public IRptItemSummary ItemSummary
        {
            get
            {
                return this.ItemAnalysePurchases.ItemSummary;
            }
        }

        /// <summary>
        /// TotalPurchases
        /// </summary>
        public decimal TotalPurchases
        {
            get
            {
                return this.ItemAnalysePurchases.TotalPurchases;
            }
        }

        /// <summary>
        /// TotalUnitsBought
        /// </summary>
        public decimal TotalUnitsBought
        {
            get
            {
                return this.ItemAnalysePurchases.TotalUnitsBought;
            }
        }

        /// <summary>
        /// PurchasesPeriods
        /// </summary>
        public decimal[] PurchasesPeriods
        {
            get
            {
                return this.ItemAnalysePurchases.PurchasesPeriods;
            }
        }

        /// <summary>
        /// UnitsBoughtPeriods
        /// </summary>
        public decimal[] UnitsBoughtPeriods
        {
            get
            {
                return this.ItemAnalysePurchases.UnitsBoughtPeriods;
            }
        }

        /// <summary>
        /// Returns 0 instead of throwing when the period array is null or too short to hold the
        /// index. For example, with only 3 periods supplied, PurchasesPeriod4 to PurchasesPeriod12
        /// all read 0. The array is read through the source on every check.
        /// </summary>
        private decimal GetPuchasePeriod(int index)
        {
            if (this.PurchasesPeriods == null || this.PurchasesPeriods.Length <= index)
            {
                return 0;
            }

            return this.PurchasesPeriods[index];
        }

        /// <summary>
        /// Same rule as GetPuchasePeriod, applied to units. A null or short UnitsBoughtPeriods
        /// array yields 0 for each missing index, so the twelve per-period properties never go out
        /// of range.
        /// </summary>
        private decimal GetUnitBoughtsPeriod(int index)
        {
            if (this.UnitsBoughtPeriods == null || this.UnitsBoughtPeriods.Length <= index)
            {
                return 0;
            }

            return this.UnitsBoughtPeriods[index];
        }

        /// <summary>
        /// PurchasesPeriod1
        /// </summary>
        public decimal PurchasesPeriod1
        {
            // Period N reads index N - 1. Only indexes 0 to 11 are exposed as single properties.
            // Any entries past the twelfth are reachable only through the PurchasesPeriods array.
            get { return GetPuchasePeriod(0); }
        }

        /// <summary>
        /// PurchasesPeriod2
        /// </summary>
        public decimal PurchasesPeriod2
        {
            get { return GetPuchasePeriod(1); }
        }

        /// <summary>
        /// PurchasesPeriod3
        /// </summary>
        public decimal PurchasesPeriod3
        {
            get { return GetPuchasePeriod(2); }
        }

        /// <summary>
        /// PurchasesPeriod4
        /// </summary>
        public decimal PurchasesPeriod4
        {
            get { return GetPuchasePeriod(3); }
        }

        /// <summary>
        /// PurchasesPeriod5
        /// </summary>
        public decimal PurchasesPeriod5
        {
            get { return GetPuchasePeriod(4); }
        }

        /// <summary>
        /// PurchasesPeriod6
        /// </summary>
        public decimal PurchasesPeriod6
        {
            get { return GetPuchasePeriod(5); }
        }

        /// <summary>
        /// PurchasesPeriod7
        /// </summary>
        public decimal PurchasesPeriod7
        {
            get { return GetPuchasePeriod(6); }
        }

        /// <summary>
        /// PurchasesPeriod8
        /// </summary>
        public decimal PurchasesPeriod8
        {
            get { return GetPuchasePeriod(7); }
        }

        /// <summary>
        /// PurchasesPeriod9
        /// </summary>
        public decimal PurchasesPeriod9
        {
            get { return GetPuchasePeriod(8); }
        }

        /// <summary>
        /// PurchasesPeriod10
        /// </summary>
        public decimal PurchasesPeriod10
        {
            get { return GetPuchasePeriod(9); }
        }

        /// <summary>
        /// PurchasesPeriod11
        /// </summary>
        public decimal PurchasesPeriod11
        {
            get { return GetPuchasePeriod(10); }
        }

        /// <summary>
        /// PurchasesPeriod12
        /// </summary>
        public decimal PurchasesPeriod12
        {
            get { return GetPuchasePeriod(11); }
        }

        /// <summary>
        /// UnitsBoughtPeriod1
        /// </summary>
        public decimal UnitsBoughtPeriod1
        {
            // Period N reads index N - 1 of UnitsBoughtPeriods, matching the numbering of the
            // PurchasesPeriod properties.
            get { return GetUnitBoughtsPeriod(0); }
        }

        /// <summary>
        /// UnitsBoughtPeriod2
        /// </summary>
        public decimal UnitsBoughtPeriod2
        {
            get { return GetUnitBoughtsPeriod(1); }
        }

        /// <summary>
        /// UnitsBoughtPeriod3
        /// </summary>
        public decimal UnitsBoughtPeriod3
        {
            get { return GetUnitBoughtsPeriod(2); }
        }

        /// <summary>
        /// UnitsBoughtPeriod4
        /// </summary>
        public decimal UnitsBoughtPeriod4
        {
            get { return GetUnitBoughtsPeriod(3); }
        }

        /// <summary>
        /// UnitsBoughtPeriod5
        /// </summary>
        public decimal UnitsBoughtPeriod5
        {
            get { return GetUnitBoughtsPeriod(4); }
        }

        /// <summary>
        /// UnitsBoughtPeriod6
        /// </summary>
        public decimal UnitsBoughtPeriod6
        {
            get { return GetUnitBoughtsPeriod(5); }
        }

        /// <summary>
        /// UnitsBoughtPeriod7
        /// </summary>
        public decimal UnitsBoughtPeriod7
        {
            get { return GetUnitBoughtsPeriod(6); }
        }

        /// <summary>
        /// UnitsBoughtPeriod8
        /// </summary>
        public decimal UnitsBoughtPeriod8
        {
            get { return GetUnitBoughtsPeriod(7); }
        }

        /// <summary>
        /// UnitsBoughtPeriod9
        /// </summary>
        public decimal UnitsBoughtPeriod9
        {
            get { return GetUnitBoughtsPeriod(8); }
        }

        /// <summary>
        /// UnitsBoughtPeriod10
        /// </summary>
        public decimal UnitsBoughtPeriod10
        {
            get { return GetUnitBoughtsPeriod(9); }
        }

        /// <summary>
        /// UnitsBoughtPeriod11
        /// </summary>
        public decimal UnitsBoughtPeriod11
        {
            get { return GetUnitBoughtsPeriod(10); }
        }

        /// <summary>
        /// UnitsBoughtPeriod12
        /// </summary>
        public decimal UnitsBoughtPeriod12
        {
            get { return GetUnitBoughtsPeriod(11); }
        }

        /// <summary>
        /// Item purchases for period 1.
        /// </summary>
        public string ViewPeriod1 { get; set; }

        /// <summary>
        /// Item purchases for period 2.
        /// </summary>
        public string ViewPeriod2 { get; set; }

        /// <summary>
        /// Item purchases for period 3.
        /// </summary>
        public string ViewPeriod3 { get; set; }

        /// <summary>
        /// Item purchases for period 4.
        /// </summary>
        public string ViewPeriod4 { get; set; }

        /// <summary>
        /// Item purchases for period 5.
        /// </summary>
        public string ViewPeriod5 { get; set; }

        /// <summary>
        /// Item purchases for period 6.
        /// </summary>
        public string ViewPeriod6 { get; set; }

        /// <summary>
        /// Item purchases for period 7.
        /// </summary>
        public string ViewPeriod7 { get; set; }

        /// <summary>
        /// Item purchases for period 8.
        /// </summary>
        public string ViewPeriod8 { get; set; }

        /// <summary>
        /// Item purchases for period 9.
        /// </summary>
        public string ViewPeriod9 { get; set; }

        /// <summary>
        /// Item purchases for period 10.
        /// </summary>
        public string ViewPeriod10 { get; set; }

        /// <summary>
        /// Item purchases for period 11.
        /// </summary>
        public string ViewPeriod11 { get; set; }

        /// <summary>
        /// Item purchases for period 12.
        /// </summary>
        public string ViewPeriod12 { get; set; }

        /// <summary>
        /// Item purchases total.
        /// </summary>
        public string ViewTotal { get; set; }

        /// <summary>
        /// Item total purchases.
        /// </summary>
        public string ViewTotalPurchases
        {
            // Worked out from TotalPurchases on every read rather than stored, unlike ViewTotal,
            // which is only set from outside.
            get { return this.TotalPurchases.FormatCurrency(false); }
        }
    }
}
