// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations;

// Declared here (API folder) by the skeleton; its namespace is that of the sales report rows.
namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales
{
    public interface IRptItemSaleSummary
    {
        int Id { get; set; }

        int RecordId { get; set; }

        string EventId { get; set; }

        string CustomerPONo { get; set; }

        int? CustomerId { get; set; }

        IRptCardSummary Customer { get; set; }

        DateTime DateOccurred { get; set; }

        DateTime? DatePromised { get; set; }

        IAmount SaleAmount { get; set; }

        IAmount TotalAmount { get; set; }

        IAmount AppliedAmount { get; set; }

        IAmount BalanceDue { get; set; }

        int? SalePersonId { get; set; }

        IRptCardSummary SalePerson { get; set; }

        int? ItemId { get; set; }

        IRptItemSummary Item { get; set; }

        int? LocationId { get; set; }

        IRptLocation Location { get; set; }

        decimal Quantity { get; set; }

        decimal CostOfSale { get; set; }

        int? ReferralSourceId { get; set; }

        IRptReferralSource ReferralSource { get; set; }

        int? CategoryId { get; set; }

        IRptCategorySummary Category { get; set; }

        int? ShippingMethodId { get; set; }

        IRptShippingMethod ShippingMethod { get; set; }

        SaleReportStatus Status { get; set; }

        SaleReportType Type { get; set; }
    }
}
