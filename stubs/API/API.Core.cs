// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Core
{
    // An amount of money: Value in the transaction's currency, ValueInLocalCurrency in the company's.
    public interface IAmount
    {
        decimal Value { get; }

        decimal ValueInLocalCurrency { get; }

        int? ForeignCurrencyId { get; }
    }

    // Implemented by classes of src with a get-only Id.
    public interface IEntity
    {
        int Id { get; }
    }

    public enum DefaultAccountSettingType
    {
        Generic,
        CurrentEarnings,
        HistoricalBalancing,
    }

    public enum DefaultAccountSetttingTypeGroup
    {
    }
}
