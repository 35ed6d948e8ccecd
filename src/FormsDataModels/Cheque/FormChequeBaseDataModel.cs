/*
 * Turns one laser-cheque summary into read-only form fields. FormChequeBaseDataModel forwards
 * nearly every property to the wrapped IFrmLaserChequeSummary and derives two amount strings from
 * ChequeAmount. Attributes give each field its label, category, style, width, alignment and, where
 * present, a compliance region. FormChequeBaseDummyDataModel implements the same interface with
 * fixed sample values, so it can be passed to the model in place of real data.
 */
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Utilities;
using System;
using System.Windows;

using Language = VALNEVIK.Huxley.RF.Resources.Strings.ReportingDisplayResources;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    public class FormChequeBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Hands the summary to FormBaseModel and keeps it for the getters below. A null argument
        /// leaves LaserChequeSummary unset, and the getters dereference it without a check, so they
        /// need a non-null summary.
        /// </summary>
        public FormChequeBaseDataModel(IFrmLaserChequeSummary lasercheque) : base(lasercheque)
        {
            if (lasercheque != null)
                LaserChequeSummary = lasercheque;
        }

        private IFrmLaserChequeSummary LaserChequeSummary { get; set; }

		/// <summary>
		/// New Zealand label for the registration number; it reads the same ABN value that the
		/// Australian ABN field shows.
		/// </summary>
		[ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.NewZealand)]
		[FormFieldAttribute(Language.CompRegNum, Language.Category_ChequeAmount, StyleKey = Language.Style_Default, FieldWidth = 300)]
		public string CompanyRegNumber { get { return LaserChequeSummary.ABN; } }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.Australia)]
        [FormFieldAttribute(Language.ABN, Language.Category_ChequeAmount, StyleKey = Language.Style_Default, FieldWidth = 300)]
        public string ABN { get { return LaserChequeSummary.ABN; } }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.Australia)]
        [FormFieldAttribute(Language.ABNBranch, Language.Category_ChequeAmount, StyleKey = Language.Style_Default)]
        public string ABNBranch { get { return LaserChequeSummary.ABNBranch; } }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.Australia)]
        [FormFieldAttribute(Language.ACN, Language.Category_ChequeAmount, StyleKey = Language.Style_Default, FieldWidth = 300)]
        public string ACN { get { return LaserChequeSummary.ACN; } }

        /// <summary>
        /// C2 is the standard currency format with two decimals, so 20.5 displays as $20.50 under
        /// an en-AU culture; the value is right-aligned.
        /// </summary>
        [FormFieldAttribute(Language.ChequeAmount, Language.Category_ChequeAmount, StyleKey = Language.Style_Default, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right, FieldWidth = 122)]
        public decimal? ChequeAmount { get { return LaserChequeSummary.ChequeAmount; } }

        public override string CompanyName { get { return LaserChequeSummary.CompanyName; } }

        [FormFieldAttribute(Language.ChequeNumber, VALNEVIK.Huxley.Presentation.API.Reporting.Forms.ReportCategoryResources.Category_ChequeAmount, StyleKey = Language.Style_Default, FieldWidth = 122)]
        public string ChequeNumber { get { return LaserChequeSummary.ChequeNumber; } }

        /// <summary>
        /// d renders the short date pattern of the current culture.
        /// </summary>
        [FormFieldAttribute(Language.Date, Language.Category_ChequeAmount, StyleKey = Language.Style_Default, BindingStringFormat = "d", HorizontalContentAlignment = HorizontalAlignment.Right, FieldWidth = 150)]
        public DateTime? Date { get { return LaserChequeSummary.Date; } }

        [FormFieldAttribute(Language.Memo, Language.Category_ChequeAmount, StyleKey = Language.Style_Default, FieldWidth = 480)]
        public string Memo { get { return LaserChequeSummary.Memo; } }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.Australia)]
        [FormFieldAttribute(Language.STN, Language.Category_ChequeAmount, StyleKey = Language.Style_Default)]
        public string SalesTaxNumber { get { return LaserChequeSummary.SalesTaxNumber; } }

		/// <summary>
		/// New Zealand counterpart of SalesTaxNumber, reading the same underlying value under a
		/// different label.
		/// </summary>
		[ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.NewZealand)]
		[FormFieldAttribute(Language.GSTRegNum, Language.Category_ChequeAmount, StyleKey = Language.Style_Default)]
		public string GSTRegNumber { get { return LaserChequeSummary.SalesTaxNumber; } }

		/// <summary>
		/// Returns null rather than empty when there is no amount; otherwise the spelled-out text
		/// comes entirely from AmountsToWords.ConvertToWords.
		/// </summary>
		public virtual string AmountInEnglish
        {
            get
            {
                if (!LaserChequeSummary.ChequeAmount.HasValue)
                    return null;

                return AmountsToWords.ConvertToWords(LaserChequeSummary.ChequeAmount.Value);
            }
        }

        public override int Id { get { return LaserChequeSummary.Id; } }

        public virtual string Addr2Country { get { return LaserChequeSummary.Addr2Country; } }

        public virtual string Addr3Country { get { return LaserChequeSummary.Addr3Country; } }

        public virtual string Addr4Country { get { return LaserChequeSummary.Addr4Country; } }

        public virtual string Addr5Country { get { return LaserChequeSummary.Addr5Country; } }

        /// <summary>
        /// Splits the amount into a whole part and hundredths, both truncated toward zero rather
        /// than rounded. For 1234.567, dollars is 1234, shown through C0 as for example $1,234, and
        /// cents is Truncate(0.567*100) = 56, giving "$1,234 and 56/100 Dollars". A zero whole part
        /// prints "None" and zero cents print "No/100 Dollars", so 0.20 gives "None and 20/100
        /// Dollars".
        /// </summary>
        public virtual string AmountInNumeric
        {
            get
            {
                // Returns an empty string here, whereas AmountInEnglish returns null for the same
                // case.
                if (!LaserChequeSummary.ChequeAmount.HasValue)
                    return string.Empty;

                var amount = LaserChequeSummary.ChequeAmount.Value;
                var dollars = Math.Truncate(amount);
                var dollarsFormatted = (dollars == 0) ? "None" : dollars.ToString("C0");

                var cents = Math.Truncate((amount - dollars)*100);
                var centsFormatted = (cents == 0) ? "No/100 Dollars" : $"{cents}/100 Dollars";

                return $"{dollarsFormatted} and {centsFormatted}";
            }
        }

        public virtual string CardCustomField1 { get { return LaserChequeSummary.CardCustomField1; } }

        public virtual string CardCustomField2 { get { return LaserChequeSummary.CardCustomField2; } }

        public virtual string CardCustomField3 { get { return LaserChequeSummary.CardCustomField3; } }

        public virtual string CardCustomList1 { get { return LaserChequeSummary.CardCustomList1; } }

        public virtual string CardCustomList2 { get { return LaserChequeSummary.CardCustomList2; } }

        public virtual string CardCustomList3 { get { return LaserChequeSummary.CardCustomList3; } }

        public virtual string CardID { get { return LaserChequeSummary.CardID; } }

        public virtual string CompanyAddress { get { return LaserChequeSummary.CompanyAddress; } }

        public virtual string CompanyEmail { get { return LaserChequeSummary.CompanyEmail; } }

        public virtual string CompanyFax { get { return LaserChequeSummary.CompanyFax; } }

        public virtual string CompanyPhone { get { return LaserChequeSummary.CompanyPhone; } }

        public virtual string CompanyTradingName { get { return LaserChequeSummary.CompanyTradingName; } }

        public virtual string ContactName { get { return LaserChequeSummary.ContactName; } }

        public virtual string Country { get { return LaserChequeSummary.Country; } }

        public virtual string NoteFromCard { get { return LaserChequeSummary.NoteFromCard; } }

        public virtual string Payee { get { return LaserChequeSummary.Payee; } }

    }

    /// <summary>
    /// Fixed sample data for the summary interface; passing it to FormChequeBaseDataModel fills
    /// each forwarded field with its own name or a placeholder.
    /// </summary>
    public class FormChequeBaseDummyDataModel : IFrmLaserChequeSummary
    {
        public virtual string CompanyName => "Company Name";
        public string ABN => "ABN";
        public string ABNBranch => "ABNBranch";

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.Australia)]
        public string ACN => "ACN";

        /// <summary>
        /// The decimal constructor takes the low, middle and high 32-bit words, a sign flag and a
        /// scale, so this is 20 scaled by two places: 0.20.
        /// </summary>
        public decimal? ChequeAmount => new decimal(20, 0, 0, false, 2);
        public string ChequeNumber => "ChequeNumber";
        /// <summary>
        /// Evaluated on every read, so two reads can return different times.
        /// </summary>
        public DateTime? Date => DateUtility.NowForClient();
        public string Memo => "Memo";
        public string SalesTaxNumber => "SalesTaxNumber";
        public int Id => -1;
        public string Addr2Country => "Addr2Country";
        public string Addr3Country => "Addr3Country";
        public string Addr4Country => "Addr4Country";
        public string Addr5Country => "Addr5Country";
        /// <summary>
        /// These two are fixed strings here; the base model does not read them but computes its own
        /// from ChequeAmount.
        /// </summary>
        public string AmountInEnglish => "AmountInEnglish";
        public string AmountInNumeric => "0.20";
        public string CardCustomField1 => "CardCustomField1";
        public string CardCustomField2 => "CardCustomField2";
        public string CardCustomField3 => "CardCustomField3";
        public string CardCustomList1 => "CardCustomList1";
        public string CardCustomList2 => "CardCustomList2";
        public string CardCustomList3 => "CardCustomList3";
        public string CardID => "CardID";
        public string CompanyAddress => "CompanyAddress";
        public string CompanyEmail => "CompanyEmail";
        public string CompanyFax => "CompanyFax";
        public string CompanyPhone => "CompanyPhone";
        public string CompanyTradingName => "CompanyTradingName";
        public string ContactName => "ContactName";
        public string Country => "Country";
        public string NoteFromCard => "NoteFromCard";
        /// <summary>
        /// Spans three lines using the platform newline, giving a multi-line payee sample.
        /// </summary>
        public string Payee => $"Payee{Environment.NewLine}Address Line 1{Environment.NewLine}Address Line 2";
    }
}
