// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Resources.Strings
{
    /// <summary>
    /// Display texts of the form fields; constants because src uses them in attributes.
    /// </summary>
    public static class ReportingDisplayResources
    {
        public const string ABN = "ABN";
        public const string ABNBranch = "ABN Branch";
        public const string ACN = "ACN";
        public const string Category_ChequeAmount = "Cheque Amount";
        public const string ChequeAmount = "Cheque Amount";
        public const string ChequeNumber = "Cheque Number";
        public const string CompRegNum = "Company Registration Number";
        public const string Date = "Date";
        public const string GSTRegNum = "GST Registration Number";
        public const string Memo = "Memo";
        public const string Payee = "Payee";
        public const string STN = "STN";
        public const string Style_Default = "DefaultStyle";
    }
}
