// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations
{
    public interface IRptItemSaleLine
    {
        IAmount Amount { get; set; }

        string Description { get; set; }

        decimal DiscountPercent { get; set; }

        IAmount IncTaxPrice { get; set; }

        IRptItemSummary Item { get; set; }

        double? ItemBuyUnit { get; set; }

        int? ItemId { get; set; }

        double? ItemSellUnit { get; set; }

        IRptJob Job { get; set; }

        int? JobId { get; set; }

        IRptLocation Location { get; set; }

        int? LocationId { get; set; }

        IAmount Price { get; set; }

        IAmount TaxAmount { get; set; }

        string TaxCode { get; set; }

        decimal? UnitCount { get; set; }
    }

    public interface IRptLocation
    {
        int Id { get; set; }

        string Identifier { get; set; }

        string Name { get; set; }
    }
}
