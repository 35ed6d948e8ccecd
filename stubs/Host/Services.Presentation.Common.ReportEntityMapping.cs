// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Common.ReportEntityMapping
{
    public enum CurrencyPositionOfSymbol
    {
        Front,
        Back,
    }

    public enum CurrencyNegativeNumberFormat
    {
        BracketsAroundSymbol,
        BracketsBeforeSymbol,
        BracketsWithMinusSign,
        MinusSign,
        SymbolBeforeMinusSign,
    }
}
