// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace VALNEVIK.Huxley.RF.Resources.Utilities
{
    /// <summary>
    /// A user audit entry (security audit).
    /// </summary>
    public interface IUserAuditSummary
    {
        int Id { get; set; }

        DateTime DateOccurred { get; set; }

        int? UserId { get; set; }

        string UserName { get; set; }

        AuditEventType AuditEventType { get; set; }

        Guid? SessionId { get; set; }
    }

    /// <summary>
    /// What a user audit entry records.
    /// </summary>
    public enum AuditEventType
    {
    }

    /// <summary>
    /// How an employee's net pay is allocated.
    /// </summary>
    public enum AllocationType
    {
    }

    /// <summary>
    /// Display text of resource keys and enum values.
    /// </summary>
    public static class RFLocalisationUtil
    {
        /// <summary>
        /// The plain English text of a resource key: its last part split into words,
        /// e.g. "Report_Payroll_Pay_Frequency_Weekly" gives "Weekly", "Report_TaxInclusive" gives "Tax Inclusive".
        /// </summary>
        public static string GetRFLocalisedText(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }

            var parts = key.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length == 0 ? string.Empty : SplitWords(parts[parts.Length - 1]);
        }

        /// <summary>
        /// The same text as <see cref="GetRFLocalisedText(string)"/>.
        /// </summary>
        public static string ToRFLocalisedString(string key)
        {
            return GetRFLocalisedText(key);
        }

        /// <summary>
        /// The display text of an enum value: its first declared name (not an alias) split into words, e.g. "CashOnDelivery" gives
        /// "Cash On Delivery"; a value without a name gives its number.
        /// </summary>
        public static string GetRFLocalisedText(this Enum value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var field = Array.Find(value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static), f => f.GetValue(null).Equals(value));
            var names = (field == null ? value.ToString() : field.Name).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
            var words = new List<string>();
            foreach (var name in names)
            {
                words.Add(SplitWords(name.Replace('_', ' ')));
            }

            return string.Join(", ", words);
        }

        /// <summary>
        /// The display text of an enum value for the product of the company file; the same text in every product.
        /// </summary>
        public static string GetLocalisedText(this Enum value, VALNEVIK.Huxley.API.Configuration.IProductProfile productProfile)
        {
            return GetRFLocalisedText(value);
        }

        /// <summary>
        /// The display text of an enum value in a named form (e.g. "FullName"); the same text for every form.
        /// </summary>
        public static string GetLocalisedText(this Enum value, VALNEVIK.Huxley.API.Configuration.IProductProfile productProfile, string textKind)
        {
            return GetRFLocalisedText(value);
        }

        /// <summary>
        /// Puts a space before each capital that starts a new word ("SaleOrder" -> "Sale Order", "InvoicePO" -> "Invoice PO").
        /// </summary>
        private static string SplitWords(string text)
        {
            var result = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (i > 0 && char.IsUpper(c) && text[i - 1] != ' ')
                {
                    bool previousIsLower = char.IsLower(text[i - 1]) || char.IsDigit(text[i - 1]);
                    bool nextIsLower = i + 1 < text.Length && char.IsLower(text[i + 1]);
                    if (previousIsLower || (char.IsUpper(text[i - 1]) && nextIsLower))
                    {
                        result.Append(' ');
                    }
                }

                result.Append(c);
            }

            return result.ToString();
        }
    }

    /// <summary>
    /// An amount written in words, as cheques and forms print it.
    /// </summary>
    public static class AmountsToWords
    {
        private static readonly string[] Units =
        {
            "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve",
            "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen",
        };

        private static readonly string[] Tens =
        {
            "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety",
        };

        private static readonly string[] Scales = { "", " thousand", " million", " billion", " trillion" };

        /// <summary>
        /// The whole part in words and the cents as a fraction of a hundred,
        /// e.g. 1234.56 gives "One thousand two hundred thirty-four and 56/100".
        /// </summary>
        public static string ConvertToWords(decimal amount)
        {
            var sign = amount < 0 ? "minus " : string.Empty;
            amount = Math.Abs(Math.Round(amount, 2, MidpointRounding.AwayFromZero));
            var whole = decimal.Truncate(amount);
            var cents = (int)((amount - whole) * 100m);

            var words = sign + WholeToWords(whole) + " and " + cents.ToString("00") + "/100";
            return char.ToUpper(words[0]) + words.Substring(1);
        }

        private static string WholeToWords(decimal number)
        {
            if (number == decimal.Zero)
            {
                return Units[0];
            }

            var groups = new List<string>();
            int scale = 0;
            while (number > decimal.Zero && scale < Scales.Length)
            {
                int group = (int)(number % 1000m);
                if (group != 0)
                {
                    groups.Insert(0, HundredsToWords(group) + Scales[scale]);
                }

                number = decimal.Truncate(number / 1000m);
                scale++;
            }

            return string.Join(" ", groups);
        }

        private static string HundredsToWords(int number)
        {
            var words = string.Empty;
            if (number >= 100)
            {
                words = Units[number / 100] + " hundred";
                number %= 100;
                if (number > 0)
                {
                    words += " ";
                }
            }

            if (number >= 20)
            {
                words += Tens[number / 10] + (number % 10 > 0 ? "-" + Units[number % 10] : string.Empty);
            }
            else if (number > 0)
            {
                words += Units[number];
            }

            return words;
        }
    }
}
