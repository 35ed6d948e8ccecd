// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.PresentationDomain.Reporting.Common
{
    public class CardHistory
    {
        public decimal CYPeriod1 { get; set; }

        public decimal CYPeriod10 { get; set; }

        public decimal CYPeriod11 { get; set; }

        public decimal CYPeriod12 { get; set; }

        public decimal CYPeriod2 { get; set; }

        public decimal CYPeriod3 { get; set; }

        public decimal CYPeriod4 { get; set; }

        public decimal CYPeriod5 { get; set; }

        public decimal CYPeriod6 { get; set; }

        public decimal CYPeriod7 { get; set; }

        public decimal CYPeriod8 { get; set; }

        public decimal CYPeriod9 { get; set; }

        public decimal LYPeriod1 { get; set; }

        public decimal LYPeriod10 { get; set; }

        public decimal LYPeriod11 { get; set; }

        public decimal LYPeriod12 { get; set; }

        public decimal LYPeriod2 { get; set; }

        public decimal LYPeriod3 { get; set; }

        public decimal LYPeriod4 { get; set; }

        public decimal LYPeriod5 { get; set; }

        public decimal LYPeriod6 { get; set; }

        public decimal LYPeriod7 { get; set; }

        public decimal LYPeriod8 { get; set; }

        public decimal LYPeriod9 { get; set; }
    }

    public class CardSummary
    {
        public IRptCurrency CardCurrency { get; set; }

        public int CardId { get; set; }

        public string CardName { get; set; }

        public CardType CardType { get; set; }

        public string CustomField1 { get; set; }

        public string CustomField2 { get; set; }

        public string CustomField3 { get; set; }

        public string CustomList1 { get; set; }

        public string CustomList2 { get; set; }

        public string CustomList3 { get; set; }
    }

    public class RptCurrency : IRptCurrency
    {
        public string Code { get; set; }

        public string CurrencyFormatDigitGroupingSymbol { get; set; }

        public CurrencyNegativeNumberFormat CurrencyFormatNegativeNumberFormat { get; set; }

        public int? CurrencyFormatNumberOfDigitsAfterDecimal { get; set; }

        public int? CurrencyFormatNumberOfDigitsInGroup { get; set; }

        public CurrencyPositionOfSymbol CurrencyFormatPositionOfCurrencySymbol { get; set; }

        public string Description { get; set; }

        public decimal ExchangeRate { get; set; }

        public int Id { get; set; }

        public string Symbol { get; set; }
    }

    public class RptForeignCurrency : IRptForeignCurrency
    {
        public string ForeignCurrencyCode { get; set; }

        public int ForeignCurrencyId { get; set; }
    }
}
