// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace VALNEVIK.Huxley.RF.API.Core.General
{
    /// <summary>
    /// Percentages shown by the analysis, comparison and budget reports.
    /// </summary>
    public static class CalculationUtility
    {
        private const string NotAvailable = "NA";

        /// <summary>
        /// Number format of the percentages: the current culture's, with two decimals.
        /// </summary>
        public static NumberFormatInfo GetNumberFormatInfo()
        {
            var format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            format.NumberDecimalDigits = 2;
            return format;
        }

        /// <summary>
        /// <paramref name="part"/> as a percentage of <paramref name="whole"/>, e.g. "25.00%"; "NA" when the whole is zero.
        /// </summary>
        public static string CalcPercentage(decimal part, decimal whole)
        {
            if (whole == decimal.Zero)
            {
                return NotAvailable;
            }

            return FormatPercentage(part / whole * 100m);
        }

        /// <summary>
        /// Change from <paramref name="compared"/> to <paramref name="current"/> as a percentage of the compared
        /// amount, e.g. "-10.00%"; "NA" when the compared amount is zero.
        /// </summary>
        public static string CalcPercentageDifference(decimal current, decimal compared)
        {
            if (compared == decimal.Zero)
            {
                return NotAvailable;
            }

            return FormatPercentage(CalcPercentageDifferenceValue(current, compared));
        }

        /// <summary>
        /// Change from <paramref name="compared"/> to <paramref name="current"/> as a percentage of the compared
        /// amount; zero when the compared amount is zero.
        /// </summary>
        public static decimal CalcPercentageDifferenceValue(decimal current, decimal compared)
        {
            if (compared == decimal.Zero)
            {
                return decimal.Zero;
            }

            return (current - compared) / Math.Abs(compared) * 100m;
        }

        private static string FormatPercentage(decimal percentage)
        {
            return percentage.ToString("N", GetNumberFormatInfo()) + "%";
        }
    }
}
