/*
 * Checks that the inventory report methods of RFDataViewModelFactory turn rows seeded into an
 * in-memory host into view models with the expected computed columns. Each test builds a
 * SmallCompany and fills its host context and row store. It then calls Start, and only after that
 * queries the static factory, which takes no company argument. The cases cover hiding figures
 * before a purge date, average cost and account grouping, item lookups filtered by item type, and
 * the multiple-locations flag. A last test sends one row through each of the other inventory
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Report.API.FilterProperties.Categories;
using VALNEVIK.Huxley.Report.API.FilterProperties.Sales;
using VALNEVIK.Huxley.Report.API.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class InventoryTests
    {
        /// <summary>
        /// Shorthand for InMemoryHost.Row: values is an anonymous object whose properties seed the
        /// row, and the default null gives a row with nothing set.
        /// </summary>
        private static T Row<T>(object values = null) where T : class
        {
            return InMemoryHost.Row<T>(values);
        }

        /// <summary>A company whose transactions are purged up to 31 March 2026 (financial year 2026 ends in June), or never purged.</summary>
        private static SmallCompany PurgedCompany(bool purged = true)
        {
            var company = new SmallCompany();
            // The cast to DateTime? lets both branches of the conditional share one type, so an
            // unpurged company stores a null PurgeDate rather than a default date.
            company.Host.Context["CompanySettings"] = Row<IUICompanySettings>(new { PurgeDate = purged ? new DateTime(2026, 3, 31) : (DateTime?)null });
            company.Host.Context["AccountingProperties"] = Row<IUIAccountingProperties>(new { LastFiscalMonth = 6, CurrentFiscalYear = 2026 });
            return company;
        }

        /// <summary>
        /// Worked against the 31 March 2026 purge date: 1 March falls before it, so figures are
        /// flagged purged and blanked; 1 April falls after it, so 12 and 240 show; with no purge
        /// date nothing is hidden whatever the date.
        /// </summary>
        [Theory]
        [InlineData(true, 2026, 3, 1, true)]
        [InlineData(true, 2026, 4, 1, false)]
        [InlineData(false, 2026, 3, 1, false)] // a file never purged shows every row
        public void ItemsRegisterAndValueReconciliationHideQuantitiesBeforeThePurgeDate(bool hasPurgeDate, int year, int month, int day, bool purged)
        {
            var date = new DateTime(year, month, day);
            var company = PurgedCompany(hasPurgeDate);
            // Summary, detail and reconciliation rows all hold the same 12 units worth 240, so the
            // only thing that varies between cases is whether the view models blank them.
            company.Host.Put(
                Row<IRptItemsRegisterSummary>(new { Id = 1, ItemNumber = "A100", OnHandQuantity = (double?)12, CurrentValue = (decimal?)240m }),
                Row<IRptItemsRegisterDetail>(new { Id = 2, OnHandQuantity = (double?)12, CurrentValue = (decimal?)240m }),
                Row<IRptInventoryValueReconciliation>(new { Id = 3, QuantityOnHandAsOfDate = (double?)12, CurrentValue = (decimal?)240m }));
            company.Start();

            // Each report takes the date through a different filter (AsOfDate, DateFrom or a plain
            // argument), and Single fails the test if a report drops or duplicates its row.
            var summary = RFDataViewModelFactory.GetItemsRegisterSummaryViewModels(new RfItemRegisterSummaryFilterProperties { AsOfDate = date }).Single();
            var detail = RFDataViewModelFactory.GetItemsRegisterDetailViewModels(new RfItemRegisterDetailsFilterProperties { DateFrom = date }).Single();
            var reconciliation = RFDataViewModelFactory.GetInventoryValueReconciliationDataModels(date).Single();

            // Summary and detail must agree on the purged flag; for the reconciliation the purge
            // is read through its blanked quantity below.
            Assert.Equal(new[] { purged, purged }, new[] { summary.IsDatePurged, detail.IsDatePurged });
            // A purged quantity or value is expected as null, not zero.
            Assert.Equal(purged ? null : (double?)12, summary.OnHandQuantity);
            Assert.Equal(purged ? null : (decimal?)240m, detail.CurrentValue);
            Assert.Equal(purged ? null : (double?)12, reconciliation.QuantityOnHand);
        }

        [Fact]
        public void InventoryValueReconciliationShowsAverageCostAndGroupsByAccount()
        {
            // No purge date is set, so no reconciliation figures are hidden and the cost
            // arithmetic can be checked directly.
            var company = PurgedCompany(false);
            company.Host.Put(
                Row<IRptInventoryValueReconciliation>(new { Id = 1, AccountId = 4, AccountNumber = "1-1310", AccountName = "Inventory", CurrentValueOnHand = (decimal?)1000m, QuantityOnHand = (double?)8, CurrentValue = (decimal?)1000m }),
                Row<IRptInventoryValueReconciliation>(new { Id = 2, AccountId = 4, AccountNumber = "1-1310", AccountName = "Inventory", CurrentValueOnHand = (decimal?)50m, QuantityOnHand = (double?)0 }));
            company.Start();

            var rows = RFDataViewModelFactory.GetInventoryValueReconciliationDataModels(new DateTime(2026, 7, 31)).ToList();

            // Average cost is value on hand over quantity: 1000 / 8 = 125 for the first row. The
            // second row has quantity 0, and the expected 50 is its CurrentValueOnHand unchanged.
            // The expected strings use the same custom format, so separators follow the current
            // culture.
            Assert.Equal(new[] { 125m.ToString("$##,##0.0000##"), 50m.ToString("$##,##0.0000##") }, rows.Select(r => r.AverageCost));
            // The second row sets no CurrentValue, yet it is expected as 0 rather than null.
            Assert.Equal(new decimal?[] { 1000m, 0m }, rows.Select(r => r.CurrentValue));
            // The grouping header for account 4 joins the account number and name with a run of
            // spaces.
            Assert.Equal("1-1310       Inventory", rows[0].InventoryValueReconciliationHeaderGroupingDataModel.FormattedAccount);
        }

        /// <summary>
        /// C300 is sold and purchased, A100 is purchased and inventoried, and B200 is sold and
        /// inventoried. Each item type keeps the items carrying its flag. PurchaseAndInventory
        /// needs both flags, which leaves only A100.
        /// </summary>
        [Theory]
        [InlineData(ItemType.Sales, "B200,C300")]
        [InlineData(ItemType.Purchase, "A100,C300")]
        [InlineData(ItemType.Inventory, "A100,B200")]
        [InlineData(ItemType.PurchaseAndInventory, "A100")]
        public void ItemLookupsAreFilteredByItemTypeAndSortedByNumber(ItemType itemType, string expected)
        {
            var company = new SmallCompany();
            // The rows go in out of order (C300, A100, B200), so the expected strings prove the
            // result is sorted by item number rather than by Id or by insertion.
            company.Host.Put(
                Row<IItemLookup>(new { Id = 3, ItemNumber = "C300", IsSold = true, IsPurchased = true }),
                Row<IItemLookup>(new { Id = 1, ItemNumber = "A100", IsPurchased = true, IsInventoried = true }),
                Row<IItemLookup>(new { Id = 2, ItemNumber = "B200", IsSold = true, IsInventoried = true }));
            company.Start();

            // Joining the numbers into one string puts both the filtering and the order into a
            // single comparison.
            Assert.Equal(expected, string.Join(",", RFDataViewModelFactory.GetItemLookupDataModels(itemType).Select(i => i.ItemNumber)));
        }

        [Fact]
        public void AnalyseInventoryAndItemsListCarryTheMultipleLocationsFlag()
        {
            var company = new SmallCompany();
            // Composite rows wrap their records with a shared HasMultipleLocations flag, which the
            // returned collections must expose as a property beside their items.
            company.Host.Put(
                Row<IRptCompositeRecords<IRptAnalyseInventorySummary>>(new { HasMultipleLocations = true, Records = new[] { Row<IRptAnalyseInventorySummary>(new { Autobuild = true }), Row<IRptAnalyseInventorySummary>() } }),
                Row<IRptCompositeRecords<IRptItemListSummary>>(new { HasMultipleLocations = true, Records = new[] { Row<IRptItemListSummary>() } }));
            company.Start();

            var analysis = RFDataViewModelFactory.GetAnalyseInventorySummaryViewModels(new RfAnalyseInventorySummaryFilterProperties());
            var items = RFDataViewModelFactory.GetItemsListSummaryViewModels(new RfItemListSummaryFilterProperties());

            Assert.True(analysis.HasMultipleLocations && items.HasMultipleLocations);
            // A true Autobuild becomes "Yes" and an unset one "No", in the order the records were
            // given.
            Assert.Equal(new[] { "Yes", "No" }, analysis.Select(a => a.Autobuild));
            Assert.Single(items);
        }

        [Fact]
        public void EveryInventoryListWrapsTheHostsRows()
        {
            var company = new SmallCompany();
            // One row per report type. The only values asserted later are the auto-build component
            // quantity of 5 and the count sheet item number.
            company.Host.Put(Row<IRptPriceListSummary>(), Row<IRptPriceListDetail>(), Row<IRptItemTransactions>(), Row<IRptItemsSalesHistory>(),
                Row<IRptAutoBuildItem>(new { ComponentQuantityOnHand = (decimal?)5m }), Row<IRptLocationsList>(), Row<IRptInventoryCountSheet>(new { ItemNumber = "A100" }),
                Row<IRptCompositeRecords<IRptAnalyseInventoryDetail>>(new { Records = new[] { Row<IRptAnalyseInventoryDetail>() } }),
                Row<IRptCompositeRecords<IRptPriceAnalysis>>(new { Records = new[] { Row<IRptPriceAnalysis>() } }));
            company.Start();

            // Lists whose only check is that the single host row comes back are gathered as
            // deferred calls, so one Assert.All covers them. The item transactions range spans
            // July 2026.
            var lists = new Func<IEnumerable<object>>[]
            {
                () => RFDataViewModelFactory.GetPriceListSummaryViewModels(),
                () => RFDataViewModelFactory.GetPriceListDetailViewModels(),
                () => RFDataViewModelFactory.GetItemTransactionsViewModels(new DateTime(2026, 7, 1), new DateTime(2026, 7, 31), 0, default(Period13Options), default(RfItemFilterGroup)),
                () => RFDataViewModelFactory.GetItemsSalesHistoryViewModels(new RfItemSalesHistoryFilterProperties()),
                () => RFDataViewModelFactory.GetPriceAnalysisDataModels(new RfPriceAnalysisFilterProperties()),
                () => RFDataViewModelFactory.GetAnalyseInventoryDetailViewModels(),
                () => RFDataViewModelFactory.GetLocationsListDataModels(),
            };

            // Invoking each delegate inside Assert.All fails the test when a factory throws or
            // returns zero or several rows.
            Assert.All(lists, list => Assert.Single(list()));
            Assert.Null(RFDataViewModelFactory.GetAutoBuildItemDataModels().Single().ComponentQuantityOnHand); // no average cost: no quantity shown
            // On the count sheet the item number comes through in the combined
            // ItemNumberOrLocationId column.
            Assert.Equal("A100", RFDataViewModelFactory.GetInventoryCountSheetDataModels(new RfInventoryCountSheetFilterProperties()).Single().ItemNumberOrLocationId);
        }
    }
}
