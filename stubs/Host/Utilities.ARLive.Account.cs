// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.Utilities.ARLive.Account
{
    /// <summary>Account identifiers look like "1-1100": the account number is their digits, "11100".</summary>
    public static class AccountUtility
    {
        public static string GetAccountNumberFromIdentifier(this string identifier)
        {
            return new string((identifier ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        public static int GetIntAccountNumberFromIdentifier(this string identifier)
        {
            int number;
            return int.TryParse(GetAccountNumberFromIdentifier(identifier), out number) ? number : 0;
        }
    }
}
