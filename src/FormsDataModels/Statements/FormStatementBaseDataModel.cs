/*
 * Turns a statement summary record into named form fields that statement templates bind to, with
 * fields for company details, the card's address, ageing periods and totals. The
 * FormFieldAttribute and ProductRestrictions attributes tag each property with its label, layout,
 * style and the compliance regions that may show it. Money amounts become strings through
 * CurrencyFormatter: "N2" when the statement's currency differs from the local currency, "C2"
 * otherwise. When the AddFinanceChrge flag is set, finance charges are added into the Current and
 * Inc Total amounts. FormStatementLineDataModel carries a settable format string that starts as
 * "C2", and FrmCardAddressDummyData returns fixed placeholder address values.
 */
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Utilities;
using System;
using System.Globalization;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements
{
    /// <summary>
    /// Most getters read StmtsInvoiceSummary, and many also read its CardAddress1, with no null
    /// check. A model built with a null summary can therefore be read only through ABN and the
    /// barcode members. Reading most other fields throws NullReferenceException.
    /// </summary>
    public class FormStatementBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Set only by the three-argument constructor, so the other constructors leave it false and
        /// finance charges are kept out of Current and IncTotal.
        /// </summary>
        private readonly bool AddFinanceChrge;
        protected readonly IRFServiceContext Context;

        private string _abn;
        private InvoicePayInfo _statementBarcode;

        /// <summary>
        /// Uses nullable decimal arithmetic, so a null IncTotal or a null FinanceCharges gives a
        /// null sum. For example, 100 plus 5 gives 105, but 100 plus null gives null and the Inc
        /// Total field renders empty.
        /// </summary>
        protected decimal? _incTotal => AddFinanceChrge ? StmtsInvoiceSummary.IncTotal + StmtsInvoiceSummary.FinanceCharges : StmtsInvoiceSummary.IncTotal;


        /// <summary>
        /// Chains to the two-argument constructor with nulls, leaving no context and no summary.
        /// </summary>
        public FormStatementBaseDataModel()
            : this(null, null)
        {
        }

        public FormStatementBaseDataModel(IRFServiceContext context, IFrmStatementsSummary stmtsEntity)
            : base(stmtsEntity)
        {
            Context = context;
            StmtsInvoiceSummary = stmtsEntity;
            // The null-conditional here lets a null summary through, leaving ABN null.
            ABN = stmtsEntity?.ABN;
        }

        /// <summary>
        /// Unlike the two-argument constructor, this one reads stmtsEntity.ABN directly, so passing
        /// a null summary throws.
        /// </summary>
        public FormStatementBaseDataModel(IRFServiceContext context, IFrmStatementsSummary stmtsEntity, bool AddFinanceChrge)
            : base(stmtsEntity)
        {
            Context = context;
            StmtsInvoiceSummary = stmtsEntity;
            this.AddFinanceChrge = AddFinanceChrge;
            // ABN is copied once into a settable backing field, so a later set changes the A.B.N
            // field without touching the summary. CompanyRegNumber still reads the summary's ABN,
            // so the two can differ after a set.
            ABN = stmtsEntity.ABN;
        }

        private IFrmStatementsSummary StmtsInvoiceSummary { get; set; }

        [FormFieldAttribute("1st AGEING PERIOD", "Statement", StyleKey = "MinorHeading", FieldWidth = 120, BackgroundColourCode = "#EDEDED", BorderColourCode = "#BFBFBF")]
        public string FirstAgeingPeriod
        {
            get { return StmtsInvoiceSummary.FirstAgeingPeriod; }
        }

        [FormFieldAttribute("2nd AGEING PERIOD", "Statement", StyleKey = "MinorHeading", FieldWidth = 120, BackgroundColourCode = "#EDEDED", BorderColourCode = "#BFBFBF")]
        public string SecondAgeingPeriod
        {
            get { return StmtsInvoiceSummary.SecondAgeingPeriod; }
        }

        [FormFieldAttribute("3rd AGEING PERIOD", "Statement", StyleKey = "MinorHeading", FieldWidth = 128, BackgroundColourCode = "#EDEDED", BorderColourCode = "#BFBFBF")]
        public string ThirdAgeingPeriod
        {
            get { return StmtsInvoiceSummary.ThirdAgeingPeriod; }
        }

        [ProductRestrictions(ComplianceRegion.Canada)] 
        [FormFieldAttribute("Company Reg. Number", "Statement", FieldWidth = 180, StyleKey = "DefaultStyle")]
        public string CompanyRegNumber
        {
            get { return StmtsInvoiceSummary.ABN; }
        }

        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)] 
        [FormFieldAttribute("A.B.N", "Statement", FieldWidth = 180, StyleKey = "DefaultStyle")]
        public string ABN
        {
            get { return _abn; }
            set { _abn = value; }
        }

        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)]
        [FormFieldAttribute("A.C.N", "Statement", FieldWidth = 180, StyleKey = "DefaultStyle")]
        public string ACN
        {
            get { return StmtsInvoiceSummary.ACN; }
        }

        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)] 
        [FormFieldAttribute("A.B.N Branch", "Statement", StyleKey = "DefaultStyle")]
        public string ABNBranch
        {
            get { return StmtsInvoiceSummary.ABNBranch; }
        }

        [FormBarcodeFieldAttribute("Barcode", "Statement", FieldHeight = 40, FieldWidth = 294, BarcodeDisplayTextProperty = nameof(BarcodeDisplayString))]
        public string Barcode
        {
            get { return StatementBarcode?.Barcode; }
        }

        /// <summary>
        /// Derived classes may override this to show something other than the pay info's AuPostRef
        /// under the barcode. The barcode attribute links to it by name through
        /// BarcodeDisplayTextProperty.
        /// </summary>
        public virtual string BarcodeDisplayString => StatementBarcode?.AuPostRef;

        /// <summary>
        /// Builds the pay info lazily on first read and caches it for later reads. A null result is
        /// not cached, so GetPayInfo runs again on every read. With the base implementation,
        /// Barcode, BarcodeDisplayString and CustomerReference are therefore always null.
        /// </summary>
        public InvoicePayInfo StatementBarcode => _statementBarcode ?? (_statementBarcode = GetPayInfo());

        /// <summary>
        /// Override point for derived statement models that supply payment and barcode details.
        /// </summary>
        protected virtual InvoicePayInfo GetPayInfo() => null;

        [FormFieldAttribute("Billing Address", "Statement", FieldHeight = 67, FieldWidth = 408, StyleKey = "DefaultStyle")]
        public string BillingAddress
        {
            // Puts the contact name on its own line above the address when one is present. For
            // example, "J Smith" and "1 Main St" give "J Smith", a newline, then "1 Main St". An
            // empty or null contact name yields the address alone.
            get
            {
                return string.IsNullOrEmpty(StmtsInvoiceSummary.ContactName)
                    ? StmtsInvoiceSummary.CardAddress1.Address
                    : StmtsInvoiceSummary.ContactName + Environment.NewLine + StmtsInvoiceSummary.CardAddress1.Address;
            }
        }

        /// <summary>
        /// Unlike ContactName below, which reads CardAddress1.ContactName, this reads the summary's
        /// own ContactName, the same value BillingAddress uses.
        /// </summary>
        public string BillToContactName { get { return StmtsInvoiceSummary.ContactName; } }

        public string BillToAddress { get { return StmtsInvoiceSummary.CardAddress1.Address; } }

        [FormFieldAttribute("Card ID", "Statement", StyleKey = "DefaultStyle")]
        public string CardID
        {
            get { return StmtsInvoiceSummary.CardID; }
        }

        [FormFieldAttribute("Company Address", "Statement", StyleKey = "CompanyAddressStyle", FieldWidth = 290, FieldHeight = 60)]
        public string CompanyAddress
        {
            get { return StmtsInvoiceSummary.CompanyAddress; }
        }

        [FormFieldAttribute("Company Email", "Statement", StyleKey = "DefaultStyle")]
        public string CompanyEmail
        {
            get { return StmtsInvoiceSummary.CompanyEmail; }
        }

        [FormFieldAttribute("Company Phone", "Statement", StyleKey = "DefaultStyle")]
        public string CompanyPhone
        {
            get { return StmtsInvoiceSummary.CompanyPhone; }
        }

        [FormFieldAttribute("Company Fax", "Statement", StyleKey = "DefaultStyle")]
        public string CompanyFax
        {
            get { return StmtsInvoiceSummary.CompanyFax; }
        }

        [FormFieldAttribute("Company Name", "Statement", StyleKey = "CompanyNameStyle", FontSize = 29, FieldWidth = 290, FieldHeight = 29)]
        public override string CompanyName
        {
            get { return StmtsInvoiceSummary.CompanyName; }
        }

        [FormFieldAttribute("Contact Name", "Statement", StyleKey = "DefaultStyle")]
        public string ContactName
        {
            get { return StmtsInvoiceSummary.CardAddress1.ContactName; }
        }

        [FormFieldAttribute("Country", "Statement", StyleKey = "DefaultStyle")]
        public string Country
        {
            get { return StmtsInvoiceSummary.CardAddress1.Country; }
        }

        [FormFieldAttribute("Currency Symbol", "Statement", FieldWidth = 44, StyleKey = "DefaultStyle")]
        public string CurrencySymbol
        {
            // Comes from the current thread culture, not from CurrencyCode, so it can name a
            // different currency than the statement's code.
            get { return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol; }
        }

        [FormFieldAttribute("Currency Code", "Statement", FieldWidth = 64, StyleKey = "DefaultStyle")]
        public string CurrencyCode
        {
            // Falls back to the local currency code when the summary has none. Each read builds a
            // new FormDataModelRepository from Context.
            get
            {
                return !string.IsNullOrEmpty(StmtsInvoiceSummary.CurrencyCode)
                           ? StmtsInvoiceSummary.CurrencyCode
                           : new FormDataModelRepository(Context).LocalCurrencyFormat.CurrencyCode;
            }
        }

        /// <summary>
        /// Picks "N2" (grouped number, two decimals, no symbol) for foreign currencies and "C2"
        /// (culture currency format) for local ones. For example, code "USD" against local "AUD"
        /// gives "N2", so 1234.5 renders as "1,234.50" in an en-US-style culture. A summary with no
        /// code falls back to the local code, so it gets "C2". Each read can build up to two
        /// repositories, one here and one inside CurrencyCode.
        /// </summary>
        protected string CurrencyFormatter
        {
            get { return !string.IsNullOrEmpty(CurrencyCode) && CurrencyCode != new FormDataModelRepository(Context).LocalCurrencyFormat.CurrencyCode ? "N2" : "C2"; }
        }

        [FormFieldAttribute("Current Date", "Statement", FieldWidth = 112, BindingStringFormat = "d", StyleKey = "DefaultStyle")]
        public DateTime? CurrentDate
        {
            // Re-evaluated on every read, so two reads around midnight can differ.
            get { return DateUtility.TodayForClient(); }
        }

        [FormFieldAttribute("Customer Reference", "Statement", FieldHeight = 17, FieldWidth = 140, StyleKey = "DefaultStyle")]
        public string CustomerReference
        {
            // Null whenever no pay info is available; see StatementBarcode.
            get { return StatementBarcode?.CustomerRef; }
        }

        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)]
        [FormFieldAttribute("CustSuppl ABN", "Statement", FieldWidth = 150, StyleKey = "DefaultStyle")]
        public string CustSupplABN
        {
            get { return StmtsInvoiceSummary.CustSupplABN; }
        }

        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)]
        [FormFieldAttribute("CustSuppl Branch", "Statement", StyleKey = "DefaultStyle")]
        public string CustSupplBranch
        {
            get { return StmtsInvoiceSummary.CustSupplBranch; }
        }

        [FormFieldAttribute("Email", "Statement", StyleKey = "DefaultStyle")]
        public string Email
        {
            get { return StmtsInvoiceSummary.CardAddress1.Email; }
        }

        [FormFieldAttribute("Fax No.", "Statement", StyleKey = "DefaultStyle")]
        public string Fax
        {
            get { return StmtsInvoiceSummary.CardAddress1.Fax; }
        }

        [FormFieldAttribute("Notes From Card", "Statement", StyleKey = "DefaultStyle")]
        public string NoteFromCard
        {
            get { return StmtsInvoiceSummary.NoteFromCard; }
        }

        [FormFieldAttribute("Phone No.1", "Statement", StyleKey = "DefaultStyle")]
        public string Phone1
        {
            get { return StmtsInvoiceSummary.CardAddress1.Phone1; }
        }

        [FormFieldAttribute("Phone No.2", "Statement", StyleKey = "DefaultStyle")]
        public string Phone2
        {
            get { return StmtsInvoiceSummary.CardAddress1.Phone2; }
        }

        [FormFieldAttribute("Phone No.3", "Statement", StyleKey = "DefaultStyle")]
        public string Phone3
        {
            get { return StmtsInvoiceSummary.CardAddress1.Phone3; }
        }

        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)]
        [FormFieldAttribute("Sales Tax Number", "Statement", StyleKey = "DefaultStyle")]
        public string SalesTaxNumber
        {
            get { return StmtsInvoiceSummary.SalesTaxNumber; }
        }

        [FormFieldAttribute("Salutation", "Statement", StyleKey = "DefaultStyle")]
        public string Salutation
        {
            get { return StmtsInvoiceSummary.CardAddress1.Salutation; }
        }

        [FormFieldAttribute("Statement Ref", "Statement", FieldWidth = 91, StyleKey = "DefaultStyle")]
        public string StatementRef
        {
            get { return StmtsInvoiceSummary.StatementRef; }
        }

        [FormFieldAttribute("WWW", "Statement", StyleKey = "DefaultStyle")]
        public string WWW
        {
            get { return StmtsInvoiceSummary.CardAddress1.WebAddress; }
        }
        

        /// <summary>
        /// With AddFinanceChrge set, Current becomes Current plus FinanceCharges, and a null in
        /// either operand makes the whole field null. For example, 40 plus 2.5 renders as 42.50 in
        /// the chosen format.
        /// </summary>
        [FormFieldAttribute("Current", "Statement", FieldWidth = 155, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Current => (AddFinanceChrge ? StmtsInvoiceSummary.Current + StmtsInvoiceSummary.FinanceCharges : StmtsInvoiceSummary.Current)?.ToString(CurrencyFormatter);

        /// <summary>
        /// Formatted without a null-conditional, so this field always renders a value.
        /// </summary>
        [FormFieldAttribute("Deposits Balance", "Statement", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string DepositsBalance => StmtsInvoiceSummary.DepositsBalance.ToString(CurrencyFormatter);

        [FormFieldAttribute("Ex Total", "Statement", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string ExTotal => StmtsInvoiceSummary.ExTotal?.ToString(CurrencyFormatter);

        /// <summary>
        /// Shown on its own even when AddFinanceChrge has already folded the charges into Current
        /// and Inc Total.
        /// </summary>
        [FormFieldAttribute("Finance Charges", "Statement", FieldWidth = 112, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string FinanceCharges => StmtsInvoiceSummary.FinanceCharges?.ToString(CurrencyFormatter);

        /// <summary>
        /// Label text comes from localised resources, not from the summary.
        /// </summary>
        [FormFieldAttribute("Finance Charges - Label", "Statement", FieldWidth = 147, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Left)]
        public string FinanceChargesLabel => RFLocalisationUtil.GetRFLocalisedText("Form_Receipts_FinanceCharge");

        /// <summary>
        /// One attribute per statement template type, so each template gets its own layout for the
        /// same value. The Snapshot Receivable and Snapshot Combined variants have no background
        /// colour.
        /// </summary>
        [FormFieldAttribute(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.StatementSnapshot, "Inc Total", "Statement", FieldWidth = 155, StyleKey = "DefaultStyle", IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.StatementDetailedPayable, "Inc Total", "Statement", FieldWidth = 155, StyleKey = "DefaultStyle", IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.StatementDetailedReceivable, "Inc Total", "Statement", FieldWidth = 155, StyleKey = "DefaultStyle", IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.StatementSnapshotPayable, "Inc Total", "Statement", FieldWidth = 155, StyleKey = "DefaultStyle", IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.StatementSnapshotReceivable, "Inc Total", "Statement", FieldWidth = 155, StyleKey = "DefaultStyle", IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.StatementSnapshotCombined, "Inc Total", "Statement", FieldWidth = 155, StyleKey = "DefaultStyle", IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string IncTotal
        {
            // Reads the derived _incTotal, so finance charges are included when AddFinanceChrge is
            // set.
            get
            {
                return _incTotal?.ToString(CurrencyFormatter);
            }
        }

        [FormFieldAttribute("Period 1", "Statement", FieldWidth = 120, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Period1 => StmtsInvoiceSummary.Period1?.ToString(CurrencyFormatter);

        [FormFieldAttribute("Period 2", "Statement", FieldWidth = 120, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Period2 => StmtsInvoiceSummary.Period2?.ToString(CurrencyFormatter);

        [FormFieldAttribute("Period 3", "Statement", FieldWidth = 128, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Period3 => StmtsInvoiceSummary.Period3?.ToString(CurrencyFormatter);

        /// <summary>
        /// The Canadian GST field and the Australia/New Zealand Tax ID field below both read the
        /// summary's TaxIDNumber. Only their region restrictions and labels differ.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.Canada)]
        [FormFieldAttribute("GST ID Number", "Statement", StyleKey = "DefaultStyle")]
        public string GSTIDNumber
        {
            get { return StmtsInvoiceSummary.TaxIDNumber; }
        }

        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)]
        [FormFieldAttribute("Tax ID Number", "Statement", StyleKey = "DefaultStyle")]
        public string TaxIDNumber
        {
            get { return StmtsInvoiceSummary.TaxIDNumber; }
        }

        [FormFieldAttribute("Tax Subtotal", "Statement", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string TaxSubTotal => StmtsInvoiceSummary.TaxSubTotal?.ToString(CurrencyFormatter);

        /// <summary>
        /// Exposes the summary's Id as the model's identity; reading it with a null summary throws.
        /// </summary>
        public override int Id => StmtsInvoiceSummary.Id;
    }

    /// <summary>
    /// Implements IFrmCardAddress with constant placeholder strings for every member. PostalCode
    /// returns an empty string, and Address spans four newline-separated lines.
    /// </summary>
    public class FrmCardAddressDummyData : IFrmCardAddress
    {
        public string Address
        {
            get { return "1st Line Billing Address \n 2nd Line Billing Address \n 3rd Line Billing Address\n 4th Line Billing Address"; }
        }

        public string Street
        {
            get {return "Street"; }
        }

        public string City
        {
            get {return "City"; }
        }

        public string State
        {
            get {return "State"; }
        }

        public string PostalCode
        {
            get { return "";} 
        }

        public string Country
        {
            get { return "Country"; }
        }

        public string Phone1
        {
            get { return "(999)999-9999"; }
        }

        public string Phone2
        {
            get { return "(999)999-9999"; }
        }

        public string Phone3
        {
            get {return "(999)999-9999"; }
        }

        public string Fax
        {
            get { return "(999)999-9999"; }
        }

        public string Email
        {
            get{ return "XXXXXXXX@XXXX.COM"; }
        }

        public string WebAddress
        {
            get  {return "HTTP:WWW.XXXXX.COM"; }
        }

        public string ContactName
        {
            get{ return "Contact Name"; }
        }

        public string Salutation
        {
            get { return "Salutation"; }
        }
    }

    /// <summary>
    /// Line-level statement model that keeps its own format string rather than deriving one from a
    /// currency code.
    /// </summary>
    public class FormStatementLineDataModel : FormBaseModel
    {
        /// <summary>
        /// Chaining to this(null) already sets "C2", so the assignment below repeats it.
        /// </summary>
        public FormStatementLineDataModel() : this(null)
        {
            CurrencyFormatter = "C2";
        }

        public FormStatementLineDataModel(ILookupKey obj) : base(obj)
        {
            CurrencyFormatter = "C2";
        }

        /// <summary>
        /// Settable so callers can switch line amounts to another format, for example "N2" to match
        /// a statement in a foreign currency.
        /// </summary>
        public string CurrencyFormatter { get; set; }
    }
}
