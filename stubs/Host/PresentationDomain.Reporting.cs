// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.ValueObjects;

namespace VALNEVIK.Huxley.PresentationDomain.Reporting
{
    public static class ReportHelper
    {
        /// <summary>Due date of a transaction from the payment type and days of its terms.</summary>
        public static DateTime? GetDueDate(TermsPaymentType paymentType, int numberOfDaysForBalanceDue, DateTime dateOccurred)
        {
            var date = dateOccurred.Date;
            var endOfMonth = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
            switch (paymentType)
            {
                case TermsPaymentType.CashOnDelivery:
                case TermsPaymentType.Prepaid:
                    return date;
                case TermsPaymentType.DaysAfterInvoiceDate:
                    return date.AddDays(numberOfDaysForBalanceDue);
                case TermsPaymentType.BalanceDueXDaysAfterEom:
                    return endOfMonth.AddDays(numberOfDaysForBalanceDue);
                case TermsPaymentType.DaysInTheNextMonth:
                case TermsPaymentType.DaysInTheFollowingMonth:
                case TermsPaymentType.DaysOfTheNextMonth:
                    {
                        var next = endOfMonth.AddDays(1);
                        var day = Math.Max(1, Math.Min(numberOfDaysForBalanceDue, DateTime.DaysInMonth(next.Year, next.Month)));
                        return new DateTime(next.Year, next.Month, day);
                    }
                case TermsPaymentType.DueEndOfMonth:
                    return endOfMonth;
                default:
                    return null;
            }
        }
    }
}
