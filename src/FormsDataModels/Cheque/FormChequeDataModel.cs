/*
 * Exposes a laser-cheque entity as cheque form fields, where each overridden property carries a
 * FormField attribute with a label and a style key. All properties except the two amount ones
 * return the entity property of the same name unchanged. Those two derive text from the nullable
 * ChequeAmount: one spells it in words through AmountsToWords, and the other builds a
 * dollars-and-cents string. The constructor passes the entity to the base model and also keeps it
 * in the private ChkSummary property that every getter reads.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    using System;
    using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
    using VALNEVIK.Huxley.RF.Resources.Utilities;

    /// <summary>
    /// Cheque form data model.
    /// </summary>
    public class FormChequeDataModel : FormChequeBaseDataModel
    {
        #region Constructors

        public FormChequeDataModel()
            : this(null)
        {
        }

        /// <summary>
        /// Keeps the entity in two places: the base constructor receives it, and ChkSummary holds
        /// it for the getters below.
        /// </summary>
        public FormChequeDataModel(IFrmLaserCheque chkEntity)
            : base(chkEntity)
        {
            ChkSummary = chkEntity;
        }

        #endregion Constructors

        #region Public Proeprties

        /// <summary>
        /// Every getter dereferences this without a null check, so reading any field needs a
        /// non-null entity; after the parameterless constructor it holds null.
        /// </summary>
        private IFrmLaserCheque ChkSummary { get; set; }

        [FormField("Addr2 - Country", "Cheque", StyleKey = "DefaultStyle")]
        public override string Addr2Country
        {
            // The Addr2 to Addr5 country getters pass the entity values straight through, null
            // included.
            get { return ChkSummary.Addr2Country; }
        }

        [FormField("Addr3 - Country", "Cheque", StyleKey = "DefaultStyle")]
        public override string Addr3Country
        {
            get { return ChkSummary.Addr3Country; }
        }

        [FormField("Addr4 - Country", "Cheque", StyleKey = "DefaultStyle")]
        public override string Addr4Country
        {
            get { return ChkSummary.Addr4Country; }
        }

        [FormField("Addr5 - Country", "Cheque", StyleKey = "DefaultStyle")]
        public override string Addr5Country
        {
            get { return ChkSummary.Addr5Country; }
        }

        [FormField("Amount in English", "Cheque", StyleKey = "DefaultStyle", FieldWidth = 490)]
        public override string AmountInEnglish
        {
            get
            {
                // When there is no amount this returns null, while AmountInNumeric returns an
                // empty string for the same case.
                return ChkSummary.ChequeAmount.HasValue
                            ? AmountsToWords.ConvertToWords(ChkSummary.ChequeAmount.Value)
                            : null;
            }
        }

        [FormField("Amount in Numeric", "Cheque", StyleKey = "DefaultStyle", BindingStringFormat = "C2")]
        public override string AmountInNumeric
        {
            get
            {
                if (!ChkSummary.ChequeAmount.HasValue)
                {
                    return string.Empty;
                }

                // Cents are truncated, not rounded: 1234.567 gives dollars 1234 and cents
                // Truncate(56.7) = 56.
                var amount = ChkSummary.ChequeAmount.Value;
                var dollars = Math.Truncate(amount);
                // "C0" formats with the current culture's currency symbol and no decimals, so 1234
                // becomes "$1,234" under an en-US or en-AU culture; a whole part of zero prints
                // "None".
                var numDollars = dollars != 0 ? dollars.ToString("C0") : "None";

                var cents = Math.Truncate((amount - dollars) * 100);
                // A zero fraction prints "No/100 Dollars"; 12.05 gives cents 5 and "5/100
                // Dollars", with no leading zero.
                var numCents = cents != 0 ? $"{cents}/100 Dollars" : "No/100 Dollars";

                // Example: 1234.5 yields "$1,234 and 50/100 Dollars" (symbol per culture), and
                // 0.25 yields "None and 25/100 Dollars".
                return $"{numDollars} and {numCents}";
            }
        }

        [FormField("Card Custom Field1", "Cheque", StyleKey = "DefaultStyle")]
        public override string CardCustomField1
        {
            get { return ChkSummary.CardCustomField1; }
        }

        [FormField("Card Custom Field2", "Cheque", StyleKey = "DefaultStyle")]
        public override string CardCustomField2
        {
            get { return ChkSummary.CardCustomField2; }
        }

        [FormField("Card Custom Field3", "Cheque", StyleKey = "DefaultStyle")]
        public override string CardCustomField3
        {
            get { return ChkSummary.CardCustomField3; }
        }

        [FormField("Card Custom List1", "Cheque", StyleKey = "DefaultStyle")]
        public override string CardCustomList1
        {
            get { return ChkSummary.CardCustomList1; }
        }

        [FormField("Card Custom List2", "Cheque", StyleKey = "DefaultStyle")]
        public override string CardCustomList2
        {
            get { return ChkSummary.CardCustomList2; }
        }

        [FormField("Card Custom List3", "Cheque", StyleKey = "DefaultStyle")]
        public override string CardCustomList3
        {
            get { return ChkSummary.CardCustomList3; }
        }

        [FormField("Card ID", "Cheque", StyleKey = "DefaultStyle")]
        public override string CardID
        {
            get { return ChkSummary.CardID; }
        }

        [FormField("Company Name", "Cheque", StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 234, FieldHeight = 29)]
        public override string CompanyName
        {
            get { return ChkSummary.CompanyName; }
        }

        [FormField("Company Address", "Cheque", StyleKey = "CompanyAddressStyle", FieldWidth = 234, FieldHeight = 60)]
        public override string CompanyAddress
        {
            get { return ChkSummary.CompanyAddress; }
        }

        [FormField("Company Email", "Cheque", StyleKey = "DefaultStyle")]
        public override string CompanyEmail
        {
            get { return ChkSummary.CompanyEmail; }
        }

        [FormField("Company Fax", StyleKey = "DefaultStyle")]
        public override string CompanyFax
        {
            get { return ChkSummary.CompanyFax; }
        }

        [FormField("Company Phone", StyleKey = "DefaultStyle")]
        public override string CompanyPhone
        {
            get { return ChkSummary.CompanyPhone; }
        }

        [FormField("Company Trading Name", "Cheque", StyleKey = "DefaultStyle")]
        public override string CompanyTradingName
        {
            get { return ChkSummary.CompanyTradingName; }
        }

        [FormField("Contact Name", "Cheque", StyleKey = "DefaultStyle")]
        public override string ContactName
        {
            get { return ChkSummary.ContactName; }
        }

        [FormField("Country", "Cheque", StyleKey = "DefaultStyle")]
        public override string Country
        {
            get { return ChkSummary.Country; }
        }

        [FormField("Notes from Card", "Cheque", StyleKey = "DefaultStyle")]
        public override string NoteFromCard
        {
            get { return ChkSummary.NoteFromCard; }
        }

        [FormField("Payee", "Cheque", StyleKey = "DefaultStyle", FieldWidth = 250, FieldHeight = 80)]
        public override string Payee
        {
            get { return ChkSummary.Payee; }
        }

        #endregion Public Proeprties
    }
}
