// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.GstSalesTax
{
    /// <summary>The tax code a GST row belongs to.</summary>
    public class RptTaxInfo
    {
        public RptTaxInfo(int taxId, string taxCode, string taxDescription, decimal? rate)
        {
            TaxId = taxId;
            TaxCode = taxCode;
            TaxDescription = taxDescription;
            Rate = rate;
        }

        public int TaxId { get; private set; }

        public string TaxCode { get; private set; }

        public string TaxDescription { get; private set; }

        public decimal? Rate { get; private set; }
    }

    public interface IRptGSTAdjustment
    {
        decimal? GSTCollectedDifference { get; }

        IRptGSTDetail GSTDetail { get; }

        decimal? GSTPaidDifference { get; }

        int Id { get; }

        decimal TaxCollectedCalculated { get; }

        decimal TaxPaidCalculated { get; }
    }
}
