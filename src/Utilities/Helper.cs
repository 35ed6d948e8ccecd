using System;
using VALNEVIK.Huxley.RF.Resources.Languages;
using System.Windows;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.API;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.UI.API;
using System.Globalization;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.RF.Data.Models.Utilities
{
    /// <summary>
    /// Common functions that consume localized resources
    /// </summary>
    public class Helper
    {
        #region Contants   

        /// <summary>
        /// A two-section custom format: the second section is for negatives, which show as the
        /// absolute value in parentheses. It allows up to two decimals and drops trailing zeros.
        /// For example, 1234.5 gives "1,234.5", -1234.567 gives "(1,234.57)" and 0 gives "0".
        /// </summary>
        public const string DisplayStringFormatWith2DecimalPlaces = "##,###,##0.##;(##,###,##0.##)";
        /// <summary>
        /// Same layout with up to six decimals, for example 0.1234567 gives "0.123457".
        /// </summary>
        public const string DisplayStringFormatWith6DecimalPlaces = "##,###,##0.######;(##,###,##0.######)";

        #endregion       

        #region Helper methods

        /// <summary>
        /// Return credit or debit text based off the isCredit flag
        /// </summary>
        /// <param name="isCredit"></param>
        /// <returns></returns>
        public static string IsCreditText(bool isCredit)
        {
            return isCredit ? RFStrings.Reports_RptAccount_Credit : RFStrings.Reports_RptAccount_Debit;
        }

        public static string AccountTypeText(AccountType accountType)
        {
            return accountType.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
        }
        public static string SubAccountTypeText(SubAccountType subAccountType)
        {
            return subAccountType.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
        }

        public static string AccountSettingTypeText(int accountSettingType)
        {
            DefaultAccountSettingType settingType;
            try
            {
                var culture = CultureInfo.InvariantCulture;

                settingType = (DefaultAccountSettingType)Enum.Parse(typeof(DefaultAccountSettingType), accountSettingType.ToString(culture));
            }
            catch
            {
                // Any parse failure falls back to Generic.
                settingType = DefaultAccountSettingType.Generic;
            }

            return AccountSettingTypeText(settingType);
        }

        public static string AccountSettingTypeText(DefaultAccountSettingType accountSettingType)
        {
            return accountSettingType.GetRFLocalisedText();
        }

        public static string AccountSettingGroupText(DefaultAccountSetttingTypeGroup accountSettingGroup)
        {
            return accountSettingGroup.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
        }

        /// <summary>
        /// This method returns a formatted amount without decimals. Amounts are rounded down to whole units.
        /// </summary>
        /// <param name="amount">Amount</param>
        public static string FormatAmountForDisplay(decimal amount)
        {
            return FormatTruncatedDecimalToString(amount, "N0");
        }

        /// <summary>
        /// This method returns a formatted amount with the set currency symbol.  Amounts are rounded down to whole units.
        /// </summary>
        /// <param name="amount">Amount</param>
        public static string FormatDecimalToCurrency(decimal amount)
        {
            return FormatTruncatedDecimalToString(amount, "C0");
        }

        /// <summary>
        /// This method returns the amount rounded down to whole units in the given format, or an empty string if it is not positive.
        /// </summary>
        public static string FormatTruncatedDecimalToString(decimal amount, string format)
        {
            // Ensure amounts are rounded down to whole units
            decimal roundedAmount = Math.Floor(amount);

            // Floor rounds toward negative infinity, so 1234.99 gives "1,234" with "N0" and 0.99
            // becomes 0. Anything that floors to zero or below gives empty text, including -0.5,
            // which floors to -1.
            if (roundedAmount > 0)
            {
                return roundedAmount.ToString(format);
            }

            // Zero and negative amounts are blank.
            return string.Empty;
        }

        /// <summary>
        /// Get the subtotal identifier
        /// </summary>
        /// <param name="accountType"> Sets the account type</param>
        /// <param name="identifier">idenifier of balance </param>
        /// <param name="level"> level of balance </param>
        /// <returns></returns>
        public static string GetSubTotalIdentifier(int accountType, string identifier, int level)
        {
            var subTotalIdentifier = string.Empty;
            //Add 9s to the end of the identifier that corresponds with the level of the balance
            if (level == 1)
            {
                // Level 1 uses the account type plus eight 9s and ignores identifier: type 3 gives
                // "3-99999999".
                subTotalIdentifier = (accountType).ToString() + "-" + new string('9', 8);
            }
            else
            {
                // Other levels pad identifier with 5 - level 9s, and none from level 5 up:
                // "1-2000" at level 2 gives "1-2000999". Levels below 1 also land here, so level 0
                // adds five 9s.
                var numberOf9sRequired = 5 - level;
                if (numberOf9sRequired < 0) numberOf9sRequired = 0;
                subTotalIdentifier = identifier + new string('9', numberOf9sRequired);
            }
            return subTotalIdentifier;
        }
        #endregion
    }
}
