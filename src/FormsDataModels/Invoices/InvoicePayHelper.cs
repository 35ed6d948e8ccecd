using System;
using System.Linq;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
    /// <summary>
    /// Invoice pay info helper class to loop up information from database to generate barcode and other information
    /// for invoice pay feature
    /// </summary>
    public static class InvoicePayHelper
    {
        
        /// <summary>
        /// Auspost barcode identifier. This is required at the beginning of the barcode to identify that 
        /// barcode is belong to Auspost so that printer printer will not print the barcode with wrong format 
        /// </summary>
        private const int AuspostBarcodeIdentifier = 749;

        /// <summary>
        /// Get invoice pay barcode and customer reference information based on back account payee number, invoice number and amount
        /// </summary>
        /// <param name="context">RF Service Context</param>
        /// <param name="invoiceNumber">Invoice number</param>
        /// <param name="amount">Invoice amount, can use null</param>
        /// <returns>InvoicePayInfo object</returns>
        public static InvoicePayInfo GetInvoicePayInfo(IRFServiceContext context, string invoiceNumber, decimal? amount)
        {
            string payeeNumber = new FormDataModelRepository(context).CompanyPayeeNumber;
            // A null amount, an empty invoice number or a payee number not 8 characters long gives
            // null rather than a partial result, so callers must handle null.
            if (ValidatePayeeNumber(payeeNumber) && !string.IsNullOrEmpty(invoiceNumber) && amount.HasValue)
            {
                // refer to the Auspost Web Payment Services Guide for detail information
                // https://www.auspost.com.au/content/dam/auspost_corp/media/documents/web-payment-services-guide-v_1-11_tcm36-2288328.pdf

                // bsp detail version 2.2
                payeeNumber = payeeNumber.PadLeft(8, '0');

                // trim the starting '0'
                invoiceNumber = invoiceNumber.TrimStart('0');

                // VALNEVIK only support 12 digit invoice number and payee number should be 8 digit, only the first 8 digit invoice number 
                // will make it into the barcode. Invoice number maybe invoice delivery number if the setting has been changed in the back account screen
                invoiceNumber = Truncate(invoiceNumber, 8);

                // customer reference number is 17 digit, amount should be 7 digit
                // customer reference number (17 digit) = payee number (8 digit) + invoice number (max 8 digit) + check sum (1 digit)
                string result = AppendMod10V22Checksum(payeeNumber + invoiceNumber);

                // check the checksum before generate barcode
                if (!IsValidMod10V22Checksum(result))
                {
                    // Reached only when the payee or invoice number holds a non-digit. The
                    // computed checksum is then -1, and checking the appended character fails.
                    return null;
                }

                // pad 0 at the start of customer reference number 
                result = result.PadLeft(17, '0');

                // amount needs to multiple 100
                decimal calAmount = amount.Value * 100;
                // Layout is 749, a 0, the 17-digit reference, then the amount in cents padded to 7
                // digits. For example, 123.45 becomes 0012345, giving 28 characters. PadLeft never
                // truncates, so 100000.00 or more gives a longer barcode.
                var barcode = AuspostBarcodeIdentifier.ToString() +
                    "0" +
                    result +  // customer refeerence number already pad to 17 digit
                    ((double)calAmount).ToString().PadLeft(7, '0');

                // Format Auspost ref has been defined in the automation script
                // /*749*/ +17 digits customer reference +/
                var auPostRef = string.Format("*{0} {1}", AuspostBarcodeIdentifier, result.TrimStart('0'));

                // cust ref takes 17 digit customer reference number string and formate them into a string that break the number string in to group
                var custRef = GetFormattedRef(result.TrimStart('0'), 4);

                // Only the barcode keeps the zero-padded reference. Both display references drop
                // leading zeros, including any at the start of the payee number.
                return new InvoicePayInfo(barcode, auPostRef, custRef);
            }

            return null;
        }

        /// <summary>
        /// Verify if payee number value is loaded properly
        /// </summary>
        /// <param name="payeeNumber">Payee Number</param>
        /// <returns>True if payee number is valid, otherwise return false</returns>
        private static bool ValidatePayeeNumber(string payeeNumber)
        {
            if (string.IsNullOrEmpty(payeeNumber))
            {
                return false;
            }

            // Only length is checked here; non-digit characters are rejected later by the checksum
            // step.
            return payeeNumber.Trim().Length == 8;
        }

        /// <summary>
        /// Gets a mod-10 version 2.2 checksum of the source string
        /// And appends it to the string
        /// </summary>
        ///<remarks>
        /// This implements the Auspost’s optional mod-10-v2.2 algorithm.
        /// </remarks> 
        /// <param name="szStr">The string.</param>
        /// <returns>The string with mod-10v2.2 checksum</returns>
        private static string AppendMod10V22Checksum(string szStr)
        {
            // Adding '0' turns a digit 0-9 into its character. A -1 result from non-digit input
            // becomes '/'.
            int checksum = ComputeMod10V22Checksum(szStr) + '0';

            return szStr + Convert.ToChar(checksum).ToString();
        }

        /// <summary>
        /// Validate string of checkSum is valid with mod 10
        /// </summary>
        /// <param name="checkSumString">checkSumString</param>
        /// <returns>true if the checksum of the string is valid, otherwise false</returns>
        private static bool IsValidMod10V22Checksum(string checkSumString)
        {
            // used for IsValidMod10V22Checksum
            int[] weightsFormat_mod10_v_2_2 = { 3, 7, 1 };
            return ComputeMod10Checksum(checkSumString, weightsFormat_mod10_v_2_2, 3) == 0;
        }

        /// <summary>
        /// Calculate checksum for barcode
        /// </summary>
        /// <param name="source">Source string</param>
        /// <param name="weights">weight value</param>
        /// <param name="wLength">weight value length</param>
        /// <returns>Check sum value</returns>
        private static int ComputeMod10Checksum(string source, int[] weights, int wLength)
        {
            // Aligns weights to the right end of the string so the last character's weight does
            // not depend on length. For example, length 5 with weights 1,3,7 gives 3,7,1,3,7.
            // Validating with 3,7,1 on the string plus its check digit therefore gives the same
            // weights, plus weight 1 on the check digit.
            int weightOffset = wLength - source.Length % wLength;
            int sum = 0;

            for (int i = 0; i < source.Length; i++)
            {
                // each byte's ASCII value is minus 48 to get current array for weights
                int currentSum = source[i] - 48;

                // if current sum is valid digit has between 0 and 9
                if (currentSum < 0 || currentSum > 9)
                {
                    // Any non-digit makes the whole result -1, so validation never reports success
                    // for such input.
                    return -1;
                }

                currentSum *= weights[(i + weightOffset) % wLength];
                currentSum = currentSum / 10 + currentSum % 10;
                // The second fold is needed: 7*7 = 49 folds to 13, then to 4.
                currentSum = currentSum / 10 + currentSum % 10;

                sum += currentSum;
            }

            // The outer modulo maps a sum already divisible by 10 to check digit 0 rather than 10.
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// Calculate mod10 v2.2 ceck sum
        /// </summary>
        /// <param name="source">Source string</param>
        /// <returns>Check sum value</returns>
        private static int ComputeMod10V22Checksum(string source)
        {
            // used for AppendMod10V22Checksum
            int[] weightsFormat_mod10_v_2_2 = { 1, 3, 7 };

            return ComputeMod10Checksum(source, weightsFormat_mod10_v_2_2, 3);
        }

        /// <summary>
        /// Truncate a string
        /// </summary>
        /// <param name="source">The original string</param>
        /// <param name="length">The length wanted</param>
        /// <returns>The truncated string</returns>
        public static string Truncate(this string source, int length)
        {
            // Strings shorter than length are returned whole; a null source throws.
            return source.Substring(0, Math.Min(length, source.Length));
        }

        /// <summary>
        /// Gets the formatted reference.
        /// concatenate every partLength chars together
        /// </summary>
        /// <param name="source">The original source.</param>
        /// <param name="partLength">Length of the part.</param>
        /// <returns>the formated reference</returns>
        public static string GetFormattedRef(this string source, int partLength)
        {
            var formattedResult = string.Empty;
            if (source.Length >= partLength)
            {
                // Every group, including the last, is followed by a space, so "123456789" with 4
                // gives "1234 5678 9 ".
                for (int i = 0; i <= source.Length; i += partLength)
                {
                    // join partLength length number together with space
                    formattedResult = (i + partLength <= source.Length) ? formattedResult + $"{source.Substring(i, partLength)} " : formattedResult + $"{source.Substring(i)} ";
                }
            }
            else
            {
                // Shorter input is returned unchanged, without a trailing space.
                formattedResult = source;
            }

            return formattedResult;
        }
    }
}
