// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.BusinessLayer.Utilities
{
    /// <summary>An amount in the company's own currency: the value and its local value are the same.</summary>
    public class AmountValue : IAmount
    {
        public AmountValue(decimal value)
        {
            Value = value;
            ValueInLocalCurrency = value;
        }

        public decimal Value { get; set; }

        public decimal ValueInLocalCurrency { get; set; }

        public int? ForeignCurrencyId { get; set; }
    }
}
