// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax
{
    public interface IRptGSTSummary
    {
        int? CardId { get; set; }

        CardType? CardType { get; set; }

        IRptCurrency Currency { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        bool Is13Period { get; set; }

        decimal? PurchaseValue { get; set; }

        decimal? Rate { get; set; }

        decimal? SaleValue { get; set; }

        string TaxCode { get; set; }

        int TaxCodeType { get; set; }

        decimal? TaxCollected { get; set; }

        decimal? TaxCollectedCalculated { get; set; }

        string TaxDescription { get; set; }

        int TaxId { get; set; }

        decimal? TaxPaid { get; set; }

        decimal? TaxPaidCalculated { get; set; }
    }
}
