// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory
{
    public interface IRptAnalyseInventorySummary
    {
    }

    public interface IItemLookup
    {
    }

    public interface IRptItemsListDetail
    {
    }

    public interface IRptItemsLocationSummary
    {
    }

    public interface IRptItemAnalysePurchasesMultiPeriod
    {
    }

    public interface IRptItemSummary
    {
    }

    public interface IRptItemAnalyseSalesBase
    {
    }

    public interface IRptItemDetail
    {
    }

    public interface IRptItemAnalyseSalesFYComparison
    {
    }

    public interface IRptItemTransactions
    {
    }

    public interface IRptItemsRegisterDetailHeader
    {
    }

    public interface IRptItemsRegisterDetail
    {
    }

    public interface IRptItemsRegisterSummary
    {
    }

    public interface IRptLocationsList
    {
    }

    public interface IRptPriceAnalysis
    {
    }

    public interface IRptPriceListDetail
    {
    }

    public interface IRptPriceMatrix
    {
    }

    public interface IRptPriceListSummary
    {
    }

    public interface IRptToDoListStockAlert
    {
    }

    public interface IRptAnalyseInventoryDetail
    {
    }

    public interface IRptInventoryCountSheet
    {
    }

    public interface IRptItemListSummary
    {
    }
}
