/*
 * Maps a receipts summary onto form fields and one line table, so the receipt can be laid out on
 * receipt templates. Most properties pass a summary value straight through, with attributes giving
 * each field's caption, group, style and size. Some fields are limited to one compliance region.
 * AmountInEnglish and AmountInNumeric are not read from the summary; they are worked out from
 * AmountReceived. The line table wraps each summary line in a FormReceiptsLineDataModel on first
 * read and caches the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Receipts
{
    public class FormReceiptsDataModel : FormBaseModel
    {
        /// <summary>
        /// Chains to the main constructor with null, so ReceiptsSummary is left unassigned.
        /// </summary>
        public FormReceiptsDataModel() : this(null)
        {
        }

        /// <summary>
        /// The base model receives the entity even when it is null. Only a non-null entity is
        /// stored for the property getters.
        /// </summary>
        public FormReceiptsDataModel(IFrmReceiptsSummary receiptsEntity) : base(receiptsEntity)
        {
            if (receiptsEntity == null)
                return;

            ReceiptsSummary = receiptsEntity;
        }

        /// <summary>
        /// The source for every field and for the line table. Each getter reads it on every call,
        /// except ReceiptsLines, which is cached.
        /// </summary>
        private IFrmReceiptsSummary ReceiptsSummary;

        private List<FormReceiptsLineDataModel> _receiptsLines;

        /// <summary>
        /// The Company Reg. Number field shows the summary's ABN and is limited to the Australia
        /// compliance region.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.Australia)]
        [FormField("Company Reg. Number", "Receipts", StyleKey = "DefaultStyle", FieldWidth = 300)]
        public string CompanyRegNumber { get { return ReceiptsSummary.ABN; } }

        /// <summary>
        /// The A.C.N field is limited to the NewZealand compliance region by this attribute.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.NewZealand)]
        [FormField("A.C.N", "Receipts", StyleKey = "DefaultStyle", FieldWidth = 139)]
        public string ACN{ get { return ReceiptsSummary.ACN; } }

        [FormField("Addr2 - Country", "Receipts", StyleKey = "DefaultStyle")]
        public string Addr2Country { get { return ReceiptsSummary.Addr2Country; } }

        [FormField("Addr3 - Country", "Receipts", StyleKey = "DefaultStyle")]
        public string Addr3Country { get { return ReceiptsSummary.Addr3Country; } }

        [FormField("Addr4 - Country", "Receipts", StyleKey = "DefaultStyle")]
        public string Addr4Country { get { return ReceiptsSummary.Addr4Country; } }

        [FormField("Addr5 - Country", "Receipts", StyleKey = "DefaultStyle")]
        public string Addr5Country { get { return ReceiptsSummary.Addr5Country; } }

        /// <summary>
        /// Returns empty text when no amount was received. Otherwise the wording comes from
        /// AmountsToWords for the full decimal value.
        /// </summary>
        [FormField("Amount in English", "Receipts", StyleKey = "DefaultStyle", FieldWidth = 403)]
        public string AmountInEnglish { get { return ReceiptsSummary.AmountReceived.HasValue ? AmountsToWords.ConvertToWords(ReceiptsSummary.AmountReceived.Value) : string.Empty; } }

        /// <summary>
        /// Builds a cheque-style amount from the whole part and the truncated cents. For example,
        /// 1234.56 gives a whole part of 1234 and cents of 56, so the result is the "C0" text of
        /// 1234 followed by " and 56/100 Dollars". An amount of 0.50 gives "None and 50/100
        /// Dollars".
        /// </summary>
        [FormField("Amount in Numeric", "Receipts", StyleKey = "DefaultStyle")]
        public string AmountInNumeric
        {
            get
            {
                if (ReceiptsSummary.AmountReceived.HasValue)
                {
                    decimal amount = ReceiptsSummary.AmountReceived.Value;
                    decimal wholePart = Math.Truncate(amount);
                    // "C0" formats with the current culture's currency symbol and grouping and no
                    // decimals. A zero whole part prints "None" in place of a currency value.
                    string wholePartText = wholePart != 0 ? wholePart.ToString("C0") : "None";

                    // Digits after the second decimal are dropped, not rounded, so 1.999 gives 99
                    // cents. For a negative amount both parts keep the sign, so -12.34 gives -12
                    // and -34.
                    decimal centsPart = Math.Truncate((amount - wholePart) * 100);
                    string centsPartText = centsPart != 0 ?
                        string.Format("{0}/100 Dollars", centsPart) :
                        "No/100 Dollars";

                    return string.Format("{0} and {1}", wholePartText, centsPartText);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The raw nullable amount is formatted by the form through "C2", separately from the two
        /// text versions above.
        /// </summary>
        [FormField("Amount Received", "Receipts", StyleKey = "DefaultStyle", FieldWidth = 135, BindingStringFormat = "C2", HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left)]
        public decimal? AmountReceived { get { return ReceiptsSummary.AmountReceived; } }

        [FormField("Card Custom Field 1", "Receipts", StyleKey = "DefaultStyle")]
        public string CardCustomField1 { get { return ReceiptsSummary.CardCustomField1; } }
        [FormField("Card Custom Field 2", "Receipts", StyleKey = "DefaultStyle")]
        public string CardCustomField2 { get { return ReceiptsSummary.CardCustomField2; } }
        [FormField("Card Custom Field 3", "Receipts", StyleKey = "DefaultStyle")]
        public string CardCustomField3 { get { return ReceiptsSummary.CardCustomField3; } }

        [FormField("Card Custom List 1", "Receipts", StyleKey = "DefaultStyle")]
        public string CardCustomList1 { get { return ReceiptsSummary.CardCustomList1; } }
        [FormField("Card Custom List 2", "Receipts", StyleKey = "DefaultStyle")]
        public string CardCustomList2 { get { return ReceiptsSummary.CardCustomList2; } }
        [FormField("Card Custom List 3", "Receipts", StyleKey = "DefaultStyle")]
        public string CardCustomList3 { get { return ReceiptsSummary.CardCustomList3; } }

        [FormField("Card ID", "Receipts", StyleKey = "DefaultStyle")]
        public string CardID { get { return ReceiptsSummary.CardID; } }

        /// <summary>
        /// Overrides the base CompanyName so that the summary's value is shown, with a larger
        /// company-name style.
        /// </summary>
        [FormField("Company Name", "Receipts", StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 234, FieldHeight = 29)]
        public override string CompanyName { get { return ReceiptsSummary.CompanyName; } }

        [FormField("Company Address", "Receipts", StyleKey = "CompanyAddressStyle", FieldWidth = 260, FieldHeight = 60)]
        public string CompanyAddress { get { return ReceiptsSummary.CompanyAddress; } }

        [FormField("Contact Name", "Receipts", StyleKey = "DefaultStyle")]
        public string ContactName { get { return ReceiptsSummary.ContactName; } }

        [FormField("Country", "Receipts", StyleKey = "DefaultStyle")]
        public string Country { get { return ReceiptsSummary.Country; } }

        [FormField("Date", "Receipts", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldWidth = 125)]
        public DateTime? Date { get { return ReceiptsSummary.Date; } }

        [FormField("ID Number", "Receipts", StyleKey = "DefaultStyle", FieldWidth = 125)]
        public string IDNumber { get { return ReceiptsSummary.IDNumber; } }

        [FormField("Memo", "Receipts", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 530)]
        public string Memo { get { return ReceiptsSummary.Memo; } }

        [FormField("Notes from Card", "Receipts", StyleKey = "DefaultStyle")]
        public string NotesFromCard { get { return ReceiptsSummary.NotesFromCard; } }

        [FormField("Payment Method", "Receipts", StyleKey = "DefaultStyle", FieldWidth = 204)]
        public string PaymentMethod { get { return ReceiptsSummary.PaymentMethod; } }

        [FormField("Payment Number", "Receipts", StyleKey = "DefaultStyle", FieldWidth = 208)]
        public string PaymentMethodNumber { get { return ReceiptsSummary.PaymentMethodNumber; } }

        [FormField("Payor", "Receipts", StyleKey = "AddressStyle", FieldWidth = 260, FieldHeight = 68)]
        public string Payor { get { return ReceiptsSummary.Payor; } }

        /// <summary>
        /// The Australian GST field and the NewZealand Sale Tax field below both read the same
        /// SaleTaxNumber value. Only their captions and regions differ.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.Australia)]
        [FormField("GST Reg. Number", "Receipts", StyleKey = "DefaultStyle")]
        public string GSTRegNumber { get { return ReceiptsSummary.SaleTaxNumber; } }

        [ProductRestrictions(ComplianceRegion.NewZealand)]
        [FormField("Sale Tax Number", "Receipts", StyleKey = "DefaultStyle")]
        public string SaleTaxNumber { get { return ReceiptsSummary.SaleTaxNumber; } }

        /// <summary>
        /// Two receipt templates share this table at 665 by 96. The portrait layout turns off
        /// column headers, while the landscape layout keeps them.
        /// </summary>
        [FormTable(FormTemplateType.ReceiptsPortrait_WithoutBorder, "Receipts Table", "Receipts", Width = 665, Height = 96, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ReceiptsLandscape_WithoutBorder, "Receipts Table", "Receipts", Width = 665, Height = 96)]
        public IEnumerable<FormReceiptsLineDataModel> ReceiptsLines
        {
            get
            {
                // The wrapped lines are built once. Later changes to the summary's line sequence
                // are not seen by this model.
                if(_receiptsLines == null)
                {
                    _receiptsLines = new List<FormReceiptsLineDataModel>();
                    foreach(IFrmReceiptsLines receiptsline in ReceiptsSummary.ReceiptsLines)
                    {
                        _receiptsLines.Add(new FormReceiptsLineDataModel(receiptsline));
                    }
                }

                return _receiptsLines;
            }
        }

        /// <summary>
        /// The form's Id comes from the summary, overriding the base value.
        /// </summary>
        public override int Id { get { return ReceiptsSummary.Id; } }
    }
}
