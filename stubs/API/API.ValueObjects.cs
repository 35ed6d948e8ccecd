// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.ValueObjects
{
    public enum TermsPaymentType
    {
        BalanceDueXDaysAfterEom,
        CashOnDelivery,
        Days10thOfNextMonth,
        DaysAfterInvoiceDate,
        DaysInTheFollowingMonth,
        DaysInTheNextMonth,
        DaysOfTheNextMonth,
        Due14thAfterMonthOf,
        DueEndOfMonth,
        Month,
        MonthlyDaysAfterInvoiceDate,
        PrePaid,
        Prepaid,
        SeeMemo,
    }
}
