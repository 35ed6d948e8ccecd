// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales
{
    public interface IRptCustomerSaleSummary : IEntity
    {
        IAmount AppliedAmount { get; set; }

        decimal? AppliedAmountForeign { get; set; }

        IAmount BalanceDue { get; set; }

        decimal? BalanceDueForeign { get; set; }

        IRptCardSummary Card { get; set; }

        int CardId { get; set; }

        string Category { get; set; }

        int CategoryId { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DateOccurred { get; set; }

        DateTime? DatePromised { get; set; }

        decimal? DiscountAmount { get; set; }

        decimal? DiscountAmountForeign { get; set; }

        IAmount DiscountAmountValue { get; set; }

        DateTime? DueDate { get; set; }

        string EventId { get; set; }

        decimal? Freight { get; set; }

        IAmount FreightAmountValue { get; set; }

        decimal? FreightAmountValueForeign { get; set; }

        decimal? FreightForeign { get; set; }

        int Id { get; set; }

        bool IsHistoricalSale { get; set; }

        int RecordId { get; set; }

        string ReferenceForCard { get; set; }

        string ReferralSource { get; set; }

        int ReferralSourceId { get; set; }

        IAmount SaleAmount { get; set; }

        decimal? SaleAmountForeign { get; set; }

        IRptCardSummary SalePerson { get; set; }

        int SalePersonId { get; set; }

        string ShippingMethod { get; set; }

        int ShippingMethodId { get; set; }

        SaleReportStatus Status { get; set; }

        IAmount TaxAmount { get; set; }

        decimal? TaxAmountForeign { get; set; }

        string TaxIdNumber { get; set; }

        IAmount TotalAmount { get; set; }

        decimal? TotalAmountForeign { get; set; }
    }
}
