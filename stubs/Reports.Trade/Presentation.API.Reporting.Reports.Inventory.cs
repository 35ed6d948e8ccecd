// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory
{
    public interface IItemLookup
    {
        bool IsSold { get; set; }
        bool IsPurchased { get; set; }
        bool IsInventoried { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        double? OnHand { get; set; }
        bool IsInactive { get; set; }
        int Id { get; set; }
    }

    public interface IRptAnalyseInventorySummary
    {
        int Id { get; set; }
        int ItemId { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        string ItemDescription { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        bool Autobuild { get; set; }
        decimal OnHand { get; set; }
        decimal Committed { get; set; }
        decimal OnOrder { get; set; }
        decimal Available { get; set; }
        int LocationId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations.IRptLocation Location { get; set; }
    }

    public interface IRptAnalyseInventoryDetail
    {
        int Id { get; set; }
        int OrderId { get; set; }
        int ItemOrderType { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        int ItemId { get; set; }
        string IDNumber { get; set; }
        string Name { get; set; }
        DateTime? DateOrdered { get; set; }
        DateTime? DatePromised { get; set; }
        double? Committed { get; set; }
        double? OnOrder { get; set; }
        double? OnHand { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        string ItemDescription { get; set; }
        int CardId { get; set; }
        int CardType { get; set; }
        string Contact { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        string Note { get; set; }
        string Terms { get; set; }
        string Category { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        int LocationId { get; set; }
        string LocationIdentifier { get; set; }
        string LocationName { get; set; }
        bool Autobuild { get; set; }
        IRptItemSummary Item { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations.IRptLocation Location { get; set; }
    }

    public interface IRptInventoryCountSheet
    {
        int Id { get; set; }
        int ItemId { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        decimal QuantityOnHand { get; set; }
        int? LocationId { get; set; }
        string LocationIdentifier { get; set; }
        string LocationName { get; set; }
        decimal LocationOnHand { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        string Units { get; set; }
        string ItemDescription { get; set; }
        bool IsItemActive { get; set; }
        bool IsLocationActive { get; set; }
    }

    public interface IRptItemSummary
    {
        int Id { get; set; }
        string ItemNumber { get; set; }
        string Name { get; set; }
        bool IsActive { get; set; }
        bool IsInventoried { get; set; }
        string Description { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        int? IncomeAccountId { get; set; }
        int? AssetAccountId { get; set; }
        int? CostOfSalesAccountId { get; set; }
        int? ExpenseAccountId { get; set; }
        double? QuantityOnHand { get; set; }
        string SupplierItemNumber { get; set; }
        string BuyingUOM { get; set; }
        string SellingUOM { get; set; }
        decimal? LastPurchasePrice { get; set; }
        decimal? AverageCost { get; set; }
        decimal? LastCost { get; set; }
        decimal? StandardCost { get; set; }
        decimal? SalePrice { get; set; }
    }

    public interface IRptItemDetail
    {
        decimal StandardCost { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BaseSellingPrice { get; set; }
    }

    public interface IRptItemListSummary
    {
        int Id { get; set; }
        int ItemId { get; set; }
        string ItemNumber { get; set; }
        string Name { get; set; }
        bool IsActive { get; set; }
        decimal CurrentPriceAsRecorded { get; set; }
        decimal CurrentPriceTaxInclusive { get; set; }
        decimal CurrentPriceTaxExclusive { get; set; }
        double? QuantityOnHand { get; set; }
        string SupplierCompanyName { get; set; }
        int? SupplierId { get; set; }
        decimal CurrentValue { get; set; }
        decimal? AverageCost { get; set; }
        bool IsSold { get; set; }
        bool IsBought { get; set; }
        bool IsInventoried { get; set; }
        bool IsTaxInclusive { get; set; }
        string Description { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations.IRptLocation Location { get; set; }
    }

    public interface IRptItemsListDetail
    {
        int Id { get; set; }
        int ItemId { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        decimal SellPriceAsRecorded { get; set; }
        decimal SellPriceTaxInclusive { get; set; }
        decimal SellPriceTaxExclusive { get; set; }
        decimal LastBuyPriceInclusive { get; set; }
        decimal LastBuyPriceExclusive { get; set; }
        string SupplierCompanyName { get; set; }
        int? SupplierId { get; set; }
        string SupplierItemNumber { get; set; }
        double QuantityOnHand { get; set; }
        decimal CurrentValue { get; set; }
        decimal AverageCost { get; set; }
        bool IsSold { get; set; }
        bool IsBought { get; set; }
        bool IsInventoried { get; set; }
        string SellingUnitOfMeasure { get; set; }
        string BuyingUnitOfMeasure { get; set; }
        string SellTaxCode { get; set; }
        string BuyTaxCode { get; set; }
        double NumberItemsPerSellingUnit { get; set; }
        double NumberItemsPerBuyingUnit { get; set; }
        string AssetAccountId { get; set; }
        string IncomeAccountId { get; set; }
        string ExpenseOrCostOfSalesAccountId { get; set; }
        int LocationId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations.IRptLocation Location { get; set; }
        IRptItemSummary Item { get; set; }
        string SellingPriceType { get; set; }
        string ItemDescription { get; set; }
        string ItemStatus { get; set; }
        double MinimumLevelForReinventoryAlert { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        double DefaultReorderQuantity { get; set; }
        string CalcTaxOn { get; set; }
        string Contact { get; set; }
        string Notes { get; set; }
        string PaymentTypeTerms { get; set; }
    }

    public interface IRptItemsLocationSummary
    {
        int Id { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        int ItemId { get; set; }
        double QuantityOnHand { get; set; }
        string LocationIdentifier { get; set; }
        string LocationName { get; set; }
        int LocationId { get; set; }
        double LocationOnHand { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        bool IsActive { get; set; }
    }

    public interface IRptItemAnalysePurchasesMultiPeriod
    {
        int Id { get; set; }
        IRptItemSummary ItemSummary { get; set; }
        decimal TotalPurchases { get; set; }
        decimal TotalUnitsBought { get; set; }
        decimal[] PurchasesPeriods { get; set; }
        decimal[] UnitsBoughtPeriods { get; set; }
    }

    public interface IRptItemTransactions
    {
        int Id { get; set; }
        int ItemId { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        int BusEventId { get; set; }
        int JournalType { get; set; }
        string EventId { get; set; }
        string Source { get; set; }
        DateTime DateOccurred { get; set; }
        string Memo { get; set; }
        string FormattedAccountNumber { get; set; }
        string AccountName { get; set; }
        decimal? Debit { get; set; }
        decimal? Credit { get; set; }
        string AllocationMemo { get; set; }
        DateTime? SessionDate { get; set; }
        int? CategoryId { get; set; }
        string CategoryNumber { get; set; }
        string CategoryName { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        int? CardId { get; set; }
        int? UserId { get; set; }
        int? JobId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        decimal? Quantity { get; set; }
        string LocationId { get; set; }
        string LocationName { get; set; }
        string ForeignCurrencyCode { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AmountValue { get; set; }
    }

    public interface IRptItemsRegisterSummary
    {
        int Id { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        double? OnHandQuantity { get; set; }
        decimal? CurrentValue { get; set; }
        IRptItemSummary Item { get; set; }
        int ItemId { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string ItemDescription { get; set; }
        int LocationId { get; set; }
        string LocationIdentifier { get; set; }
        string LocationName { get; set; }
        bool Autobuild { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        decimal? AverageCost { get; set; }
        decimal? StandardCost { get; set; }
    }

    public interface IRptItemsRegisterDetailHeader
    {
        double TotalQuantityChanged { get; set; }
        decimal TotalAmount { get; set; }
    }

    public interface IRptItemsRegisterDetail
    {
        int Id { get; set; }
        int ItemId { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        int BusinessEventId { get; set; }
        DateTime Date { get; set; }
        string Source { get; set; }
        string IDNumber { get; set; }
        string Memo { get; set; }
        double? StartQuantity { get; set; }
        double QuantityChanged { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Amount { get; set; }
        double? OnHandQuantity { get; set; }
        decimal? CurrentValue { get; set; }
        decimal? StandardCost { get; set; }
        IRptItemsRegisterDetailHeader ItemSummary { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        string ItemDescription { get; set; }
        string Category { get; set; }
        string AllocationMemo { get; set; }
        int LineType { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        int LocationId { get; set; }
        string LocationIdentifier { get; set; }
        string LocationName { get; set; }
        bool Autobuild { get; set; }
    }

    public interface IRptLocationsList
    {
        int Id { get; set; }
        string Identifier { get; set; }
        string Name { get; set; }
        bool IsVisible { get; set; }
        string ActiceStatusText { get; set; }
        bool CanSell { get; set; }
        string CanSellStatusText { get; set; }
        string Notes { get; set; }
        string Address { get; set; }
        string City { get; set; }
        string State { get; set; }
        string PostalCode { get; set; }
        string Country { get; set; }
        string ContactName { get; set; }
        string ContactPhone { get; set; }
    }

    public interface IRptPriceAnalysis
    {
        int Id { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        decimal CurrentPriceTaxInclusive { get; set; }
        decimal CurrentPriceTaxExclusive { get; set; }
        string ItemDescription { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        decimal LastPurchasePriceTaxInclusive { get; set; }
        decimal LastPurchasePriceTaxExclusive { get; set; }
        decimal AverageCostTaxInclusive { get; set; }
        decimal AverageCostTaxExclusive { get; set; }
    }

    public interface IRptPriceListSummary
    {
        int Id { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        decimal CurrentPriceAsRecorded { get; set; }
        decimal CurrentPriceTaxInclusive { get; set; }
        decimal CurrentPriceTaxExclusive { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        int ItemId { get; set; }
        string SellingPriceType { get; set; }
        double QuantityOnHand { get; set; }
        double MinimumLevelForReinventoryAlert { get; set; }
        string SupplierCompanyName { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        double DefaultReorderQuantity { get; set; }
        string BuyingUnitOfMeasure { get; set; }
        string SellTaxCode { get; set; }
        string BuyTaxCode { get; set; }
        string ItemDescription { get; set; }
    }

    public interface IRptPriceListDetail
    {
        int Id { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
        decimal CurrentPrice { get; set; }
        IRptItemSummary Item { get; set; }
        int ItemId { get; set; }
        string SellingUnitOfMeasure { get; set; }
        IRptPriceMatrix PriceMatrix { get; set; }
        string SellingPriceType { get; set; }
        double QuantityOnHand { get; set; }
        double MinimumLevelForReinventoryAlert { get; set; }
        string SupplierCompanyName { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        double DefaultReorderQuantity { get; set; }
        string BuyingUnitOfMeasure { get; set; }
        string SellTaxCode { get; set; }
        string BuyTaxCode { get; set; }
        string ItemDescription { get; set; }
    }

    public interface IRptPriceMatrix
    {
    }

    public interface IRptToDoListStockAlert
    {
        int Id { get; set; }
        IRptItemSummary ItemSummary { get; set; }
        double OnHand { get; set; }
        decimal OnOrder { get; set; }
        decimal Committed { get; set; }
        string SupplierName { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address { get; set; }
        string Notes { get; set; }
        string Terms { get; set; }
    }
}
