// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace VALNEVIK.Huxley.Utilities
{
    /// <summary>
    /// Date helpers of the host: financial and payroll years, month bounds, kinds of dates.
    /// A financial year is named after the calendar year in which it ends; it ends with the last fiscal month.
    /// The payroll year runs from July to June and is named after the year in which it ends.
    /// </summary>
    public static class DateUtility
    {
        public static Func<DateTime> NowForClient { get; set; } = () => DateTime.Now;

        public static DateTime TodayForClient()
        {
            return NowForClient().Date;
        }

        public static DateTime ToKind(this DateTime date, DateTimeKind kind = DateTimeKind.Unspecified)
        {
            return DateTime.SpecifyKind(date, kind);
        }

        public static DateTime? ToKind(this DateTime? date, DateTimeKind kind = DateTimeKind.Unspecified)
        {
            return date.HasValue ? DateTime.SpecifyKind(date.Value, kind) : (DateTime?)null;
        }

        public static DateTime ConvertUnspecifiedAsUtcToLocal(this DateTime date)
        {
            return date.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(date, DateTimeKind.Utc).ToLocalTime() : date.ToLocalTime();
        }

        public static DateTime? ConvertUnspecifiedAsUtcToLocal(this DateTime? date)
        {
            return date.HasValue ? ConvertUnspecifiedAsUtcToLocal(date.Value) : (DateTime?)null;
        }

        /// <summary>
        /// Financial year and period (1 to 12) of a date; with isPeriod13 a date in the last fiscal month falls in period 13.
        /// The current fiscal year caps nothing: a date after it gives a later year.
        /// </summary>
        public static void GetFinancialYearAndPeriod(DateTime? date, bool isPeriod13, int lastFiscalMonth, int currentFiscalYear, out int fiscalYear, out int period)
        {
            if (!date.HasValue)
            {
                fiscalYear = currentFiscalYear;
                period = 0;
                return;
            }

            var value = date.Value;
            var last = lastFiscalMonth < 1 || lastFiscalMonth > 12 ? 12 : lastFiscalMonth;
            fiscalYear = value.Month > last ? value.Year + 1 : value.Year;
            period = ((value.Month - last - 1 + 24) % 12) + 1;
            if (isPeriod13 && period == 12)
            {
                period = 13;
            }
        }

        public static DateTime GetEndOfFinancialYearSecond(int currentFinancialYear, int lastFiscalMonth)
        {
            var last = lastFiscalMonth < 1 || lastFiscalMonth > 12 ? 12 : lastFiscalMonth;
            return new DateTime(currentFinancialYear, last, DateTime.DaysInMonth(currentFinancialYear, last), 23, 59, 59);
        }

        /// <summary>Last day of the month of a date; with endOfDay its last second.</summary>
        public static DateTime GetMonthEnd(DateTime date, bool endOfDay)
        {
            var end = new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 0, 0, 0, date.Kind);
            return endOfDay ? end.AddDays(1).AddSeconds(-1) : end;
        }

        public static bool IsFirstDayInMonth(this DateTime dateValue)
        {
            return dateValue.Day == 1;
        }

        public static bool IsLastDayInMonth(this DateTime dateValue)
        {
            return dateValue.Day == DateTime.DaysInMonth(dateValue.Year, dateValue.Month);
        }

        public static int GetPayrollYear(this DateTime date)
        {
            return date.Month >= 7 ? date.Year + 1 : date.Year;
        }

        public static DateTime PayrollYearStartDate(int payrollYear)
        {
            return new DateTime(payrollYear - 1, 7, 1);
        }

        public static DateTime PayrollYearEndDate(int payrollYear)
        {
            return new DateTime(payrollYear, 6, 30);
        }

        /// <summary>Start of the period a payment summary covers: the start date, kept within the payroll year.</summary>
        public static DateTime? PaymentSummaryStartDate(DateTime yearBegin, DateTime yearEnd, DateTime startDate)
        {
            if (startDate > yearEnd)
            {
                return null;
            }

            return startDate < yearBegin ? yearBegin : startDate;
        }

        /// <summary>End of the period a payment summary covers: the termination date, kept within the payroll year.</summary>
        public static DateTime? PaymentSummaryEndDate(DateTime yearBegin, DateTime yearEnd, DateTime terminationDate)
        {
            if (terminationDate < yearBegin)
            {
                return null;
            }

            return terminationDate > yearEnd ? yearEnd : terminationDate;
        }
    }

    public static class StringUtility
    {
        public static string NullIfEmpty(string value)
        {
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }

    /// <summary>The date range the user last chose in a report filter; the stand-in host stores none.</summary>
    public static class DateFiltersStore
    {
        public static DateFilterEntry GetStoredEntry()
        {
            return null;
        }
    }

    public class DateFilterEntry
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }

    /// <summary>Splits a street (lines separated by line breaks) into the two address lines of a payroll form.</summary>
    public static class AddressLinesUtility
    {
        public static AddressLinesBlock GetAddressLinesBlock(string street)
        {
            var lines = (street ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n')
                .Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            return new AddressLinesBlock
            {
                Line1 = lines.Count > 0 ? lines[0] : string.Empty,
                Line2 = lines.Count > 1 ? string.Join(", ", lines.Skip(1)) : string.Empty
            };
        }
    }

    public class AddressLinesBlock
    {
        public string Line1 { get; set; }

        public string Line2 { get; set; }
    }

    /// <summary>Fringe benefits on a payment summary: exempt amounts take precedence over reportable ones.</summary>
    public static class PayrollUtility
    {
        public enum FringeBenefitIndicator
        {
            None,
            FullyExempt,
            LessThanOrEqual1000,
            Reportable,
        }

        public static FringeBenefitIndicator GetIndicator(decimal exemptFringeBenefit, decimal fringeBenefit)
        {
            if (exemptFringeBenefit > 0)
            {
                return FringeBenefitIndicator.FullyExempt;
            }

            if (fringeBenefit > 0)
            {
                return fringeBenefit <= 1000 ? FringeBenefitIndicator.LessThanOrEqual1000 : FringeBenefitIndicator.Reportable;
            }

            return FringeBenefitIndicator.None;
        }

        public static decimal ChooseFringeBenefitAmount(decimal exemptFringeBenefit, decimal fringeBenefit)
        {
            return exemptFringeBenefit > 0 ? exemptFringeBenefit : fringeBenefit;
        }
    }

    public static class NumberExtensions
    {
        /// <summary>A value rounded to the given number of decimals, midpoints away from zero (as amounts are rounded).</summary>
        public static decimal Round(this decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>Formatting of amounts, dates and percentages in the current culture (the company's regional settings).</summary>
    public static class FormattingExtensions
    {
        /// <summary>An amount in the currency format of the culture; without the symbol when includeSymbol is false.</summary>
        public static string FormatCurrency(this decimal value, bool includeSymbol)
        {
            var culture = CultureInfo.CurrentCulture;
            if (includeSymbol)
            {
                return value.ToString("C", culture);
            }

            var format = (NumberFormatInfo)culture.NumberFormat.Clone();
            format.CurrencySymbol = string.Empty;
            return value.ToString("C", format).Trim();
        }

        public static string FormatDate(this DateTime value)
        {
            return value.ToString("d", CultureInfo.CurrentCulture);
        }

        public static string FormatDate(this DateTime? value)
        {
            return value.HasValue ? FormatDate(value.Value) : string.Empty;
        }

        /// <summary>A fraction as a percentage with the given number of decimals (0.1 gives "10.00 %" with 2).</summary>
        public static string FormatPercentage(this double value, int decimals)
        {
            return value.ToString("P" + decimals, CultureInfo.CurrentCulture);
        }
    }

    public static class FormattingUtility
    {
        /// <summary>The network path of a company file in a server's library: \\server[:port]\path\file.</summary>
        public static string FormatServerNetworkPath(string server, int port, string serverPath, string fileName)
        {
            var host = port > 0 ? server + ":" + port : server;
            var path = (serverPath ?? string.Empty).Replace(":", string.Empty).Trim('\\');
            return "\\\\" + host + (path.Length > 0 ? "\\" + path : string.Empty) + "\\" + fileName;
        }
    }
}
