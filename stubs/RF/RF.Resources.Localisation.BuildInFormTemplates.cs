// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Resources.Localisation.BuildInFormTemplates
{
    /// <summary>
    /// Texts of the built-in form templates. src names them as <c>Resources.Strings.X</c> in attributes
    /// (so they are constants), with this namespace imported.
    /// </summary>
    public static class Resources
    {
        public static class Strings
        {
            public const string CardID = "Card ID";
            public const string Comment = "Comment";
            public const string Comments = "Comments";
            public const string CompanyAddress = "Company Address";
            public const string CompanyEmail = "Company Email";
            public const string CompanyFax = "Company Fax";
            public const string CompanyName = "Company Name";
            public const string CompanyPhone = "Company Phone";
            public const string ContactName = "Contact Name";
            public const string Country = "Country";
            public const string PurchaseOrder = "Purchase Order";
        }
    }
}
