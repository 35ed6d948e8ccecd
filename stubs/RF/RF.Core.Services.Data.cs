// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Core.Services.Data
{
    /// <summary>
    /// Display formatting of account numbers and dates for the report data models.
    /// </summary>
    public sealed class Formatter
    {
        private static readonly Formatter _instance = new Formatter();

        private Formatter()
        {
        }

        public static Formatter Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Account number shown as its type number, a dash and the number in four digits, e.g. 1-0100.
        /// </summary>
        public string AccountNumber(int accountType, int accountNumber)
        {
            return accountType + "-" + accountNumber.ToString("0000");
        }

        /// <summary>
        /// Account number indented by three spaces per level below the first.
        /// </summary>
        public string PaddedAccountNumber(int level, string accountNumber)
        {
            return new string(' ', 3 * Math.Max(0, level - 1)) + accountNumber;
        }

        /// <summary>
        /// Date in the short date pattern of the current culture.
        /// </summary>
        public string ShortDate(DateTime date)
        {
            return date.ToShortDateString();
        }
    }
}
