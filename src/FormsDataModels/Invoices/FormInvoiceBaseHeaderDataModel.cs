/*
 * Exposes the header values of one invoice entity to form templates as read-only properties, each
 * tagged with FormField attributes that give a field label, the "Invoice" group, a style key and
 * sometimes a size, font or format. Most getters read straight through to the IFrmInvoiceHeader
 * held in InvSummary on every access, so nothing is computed up front. A few getters derive
 * values: the address blocks put the card name on its own line above the address, and the two
 * exchange-rate properties fall back to 1 or invert the stored rate. The barcode-related values
 * all come from one InvoicePayInfo that is fetched through InvoicePayHelper on first use, with the
 * service context and this invoice's number and total, and is then kept. GetInvoiceType separately
 * turns an invoice-type code and a balance into a localised label.
 */
using System;

using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.API;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
	/// <summary>
	/// Form data model for an invoice header; it also supplies Uid so it can be used wherever
	/// IUidable is expected.
	/// </summary>
	public class FormInvoiceBaseHeaderDataModel : FormBaseModel, IUidable
	{
		/// <summary>
		/// Service context handed to InvoicePayHelper when the barcode info is first needed; it is
		/// protected so subclasses can use the same context, and it stays null when the
		/// parameterless constructor is used.
		/// </summary>
		protected readonly IRFServiceContext Context;
		/// <summary>
		/// Value assigned through the Customerreference setter; while it is null or empty the
		/// getter falls back to the barcode info's customer reference.
		/// </summary>
		private string _customReference;
		/// <summary>
		/// Cache for the result of InvoicePayHelper.GetInvoicePayInfo, filled by the InvoiceBarcode
		/// getter on first read.
		/// </summary>
		private InvoicePayInfo _invoiceBarcode;

		/// <summary>
		/// Builds an instance with no context and no invoice entity, leaving InvSummary null; any
		/// invoice property read after this dereferences InvSummary without a check and throws
		/// NullReferenceException until an entity is supplied another way.
		/// </summary>
		public FormInvoiceBaseHeaderDataModel()
			: this(null, null)
		{
		}

		/// <summary>
		/// The entity is passed to the base class as well as stored here, so both levels see the
		/// same header object.
		/// </summary>
		public FormInvoiceBaseHeaderDataModel(IRFServiceContext context, IFrmInvoiceHeader invEntity)
			: base(invEntity)
		{
			Context = context;
			// The null check only skips the assignment; InvSummary then keeps its default of null,
			// and every property below needs it to be set.
			if (invEntity != null)
			{
				InvSummary = invEntity;
			}
		}

		/// <summary>
		/// The single source for nearly every value on this model; it is private, so subclasses and
		/// templates see only the projected properties.
		/// </summary>
		private IFrmInvoiceHeader InvSummary { get; set; }

		/// <summary>
		/// The template shows the URL as given by the entity; this model does not check or build
		/// it.
		/// </summary>
		[FormField(Constants.FormType.None, "Online Invoice URL", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 188)]
		public string OnlineInvoiceUrl => InvSummary.OnlineInvoiceUrl;

		/// <summary>
		/// Raw image bytes from the entity; HasOnlineInvoiceQRCode below lets a caller test for a
		/// code before binding the image.
		/// </summary>
		[FormField(Constants.FormType.None, "Online Invoice QR Code", "Invoice", StyleKey = "DefaultStyle")]
		public byte[] OnlineInvoiceQRCode => InvSummary.OnlineInvoiceQRCode;

		/// <summary>
		/// Carries no FormField attribute, so it is a plain value for code or template logic rather
		/// than a field listed with the others.
		/// </summary>
		public bool HasOnlineInvoiceQRCode => InvSummary.HasOnlineInvoiceQRCode;

		/// <summary>
		/// The biller code and CRN pair are both taken as stored on the entity, with no formatting
		/// here.
		/// </summary>
		[FormField(Constants.FormType.None, "BPay Biller Code", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 188)]
		public string BillerCode => InvSummary.BillerCode;

		[FormField(Constants.FormType.None, "BPay CRN", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 188)]
		public string CRN => InvSummary.CRN;

		/// <summary>
		/// Reads the same ABN value as the ABN property below; the two differ only in label, field
		/// width and the compliance regions listed in their ProductRestrictions attributes.
		/// </summary>
		[ProductRestrictions(ComplianceRegion.MYOBAPAC | ComplianceRegion.VALNEVIKCanada)]
		[FormField(Constants.FormType.None, "Company Reg. Number", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 188)]
		public string CompanyRegNumber => InvSummary.ABN;

		/// <summary>
		/// Shares its ProductRestrictions region list with ABNBranch, Cust_SupplABN and
		/// Cust_SupplABNBranch, while CompanyRegNumber carries a different list.
		/// </summary>
		[ProductRestrictions(ComplianceRegion.MYOBUK | ComplianceRegion.VALNEVIKIreland | ComplianceRegion.VALNEVIKNewZealand)]
		[FormField(Constants.FormType.None, "A.B.N", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 138)]
		public string ABN => InvSummary.ABN;

		[ProductRestrictions(ComplianceRegion.MYOBUK | ComplianceRegion.VALNEVIKIreland | ComplianceRegion.VALNEVIKNewZealand)]
		[FormField(Constants.FormType.None, "A.B.N Branch", "Invoice", StyleKey = "DefaultStyle")]
		public string ABNBranch => InvSummary.ABNBranch;

		/// <summary>
		/// The Addr2 getters use the null-conditional operator, so when CardAddress2 is null each
		/// of them yields null instead of throwing.
		/// </summary>
		[FormField(Constants.FormType.None, "Addr2 - Contact", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Contact => InvSummary.CardAddress2?.ContactName;

		[FormField(Constants.FormType.None, "Addr2 - Country", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Country => InvSummary.CardAddress2?.Country;

		[FormField(Constants.FormType.None, "Addr2 - Email", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Email => InvSummary.CardAddress2?.Email;

		[FormField(Constants.FormType.None, "Addr2 - Fax", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Fax => InvSummary.CardAddress2?.Fax;

		[FormField(Constants.FormType.None, "Addr2 - Phone1", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Phone1 => InvSummary.CardAddress2?.Phone1;

		[FormField(Constants.FormType.None, "Addr2 - Phone2", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Phone2 => InvSummary.CardAddress2?.Phone2;

		[FormField(Constants.FormType.None, "Addr2 - Phone3", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Phone3 => InvSummary.CardAddress2?.Phone3;

		[FormField(Constants.FormType.None, "Addr2 - Salutation", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2Salutation => InvSummary.CardAddress2?.Salutation;

		[FormField(Constants.FormType.None, "Addr2 - WWW", "Invoice", StyleKey = "DefaultStyle")]
		public string Address2WWW => InvSummary.CardAddress2?.WebAddress;

		/// <summary>
		/// Unlike Addr2, the Addr3 getters dereference CardAddress3 directly, so a null
		/// CardAddress3 makes each of them throw NullReferenceException.
		/// </summary>
		[FormField(Constants.FormType.None, "Addr3 - Contact", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Contact => InvSummary.CardAddress3.ContactName;

		[FormField(Constants.FormType.None, "Addr3 - Country", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Country => InvSummary.CardAddress3.Country;

		[FormField(Constants.FormType.None, "Addr3 - Email", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Email => InvSummary.CardAddress3.Email;

		[FormField(Constants.FormType.None, "Addr3 - Fax", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Fax => InvSummary.CardAddress3.Fax;

		[FormField(Constants.FormType.None, "Addr3 - Phone1", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Phone1 => InvSummary.CardAddress3.Phone1;

		[FormField(Constants.FormType.None, "Addr3 - Phone2", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Phone2 => InvSummary.CardAddress3.Phone2;

		[FormField(Constants.FormType.None, "Addr3 - Phone3", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Phone3 => InvSummary.CardAddress3.Phone3;

		[FormField(Constants.FormType.None, "Addr3 - Salutation", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3Salutation => InvSummary.CardAddress3.Salutation;

		[FormField(Constants.FormType.None, "Addr3 - WWW", "Invoice", StyleKey = "DefaultStyle")]
		public string Address3WWW => InvSummary.CardAddress3.WebAddress;

		/// <summary>
		/// As with Addr3, CardAddress4 must be non-null for these getters to return, because it is
		/// dereferenced without a null check.
		/// </summary>
		[FormField(Constants.FormType.None, "Addr4 - Contact", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Contact => InvSummary.CardAddress4.ContactName;

		[FormField(Constants.FormType.None, "Addr4 - Country", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Country => InvSummary.CardAddress4.Country;

		[FormField(Constants.FormType.None, "Addr4 - Email", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Email => InvSummary.CardAddress4.Email;

		[FormField(Constants.FormType.None, "Addr4 - Fax", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Fax => InvSummary.CardAddress4.Fax;

		[FormField(Constants.FormType.None, "Addr4 - Phone1", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Phone1 => InvSummary.CardAddress4.Phone1;

		[FormField(Constants.FormType.None, "Addr4 - Phone2", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Phone2 => InvSummary.CardAddress4.Phone2;

		[FormField(Constants.FormType.None, "Addr4 - Phone3", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Phone3 => InvSummary.CardAddress4.Phone3;

		[FormField(Constants.FormType.None, "Addr4 - Salutation", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4Salutation => InvSummary.CardAddress4.Salutation;

		[FormField(Constants.FormType.None, "Addr4 - WWW", "Invoice", StyleKey = "DefaultStyle")]
		public string Address4WWW => InvSummary.CardAddress4.WebAddress;

		/// <summary>
		/// CardAddress5 is also dereferenced directly here, so these getters need it to be
		/// non-null.
		/// </summary>
		[FormField(Constants.FormType.None, "Addr5 - Contact", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Contact => InvSummary.CardAddress5.ContactName;

		[FormField(Constants.FormType.None, "Addr5 - Country", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Country => InvSummary.CardAddress5.Country;

		[FormField(Constants.FormType.None, "Addr5 - Email", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Email => InvSummary.CardAddress5.Email;

		[FormField(Constants.FormType.None, "Addr5 - Fax", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Fax => InvSummary.CardAddress5.Fax;

		[FormField(Constants.FormType.None, "Addr5 - Phone1", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Phone1 => InvSummary.CardAddress5.Phone1;

		[FormField(Constants.FormType.None, "Addr5 - Phone2", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Phone2 => InvSummary.CardAddress5.Phone2;

		[FormField(Constants.FormType.None, "Addr5 - Phone3", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Phone3 => InvSummary.CardAddress5.Phone3;

		[FormField(Constants.FormType.None, "Addr5 - Salutation", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5Salutation => InvSummary.CardAddress5.Salutation;

		[FormField(Constants.FormType.None, "Addr5 - WWW", "Invoice", StyleKey = "DefaultStyle")]
		public string Address5WWW => InvSummary.CardAddress5.WebAddress;

		/// <summary>
		/// When CardName is non-empty it is placed on its own line above the address; for example
		/// CardName "Acme" with address "1 Main St" gives "Acme" + Environment.NewLine + "1 Main
		/// St". If CardAddress2 is null the concatenation treats the null as an empty string and
		/// yields "Acme" plus a trailing newline; with an empty CardName the result is just the
		/// address or null.
		/// </summary>
		[FormField(Constants.FormType.None, "Address 2", "Invoice", StyleKey = "AddressStyle")]
		public string Address2
			=> !string.IsNullOrEmpty(InvSummary.CardName) ? InvSummary.CardName + Environment.NewLine + InvSummary.CardAddress2?.Address : InvSummary.CardAddress2?.Address;

		/// <summary>
		/// Same address text as Address2 but without the card-name line, and null when CardAddress2
		/// is null.
		/// </summary>
		[FormField(Constants.FormType.None, "Shipping Address", "Invoice", StyleKey = "AddressStyle")]
		public string ShipAddress => InvSummary.CardAddress2?.Address;

		/// <summary>
		/// Builds the same name-over-address block as Address2, but from CardAddress3, which must
		/// be non-null.
		/// </summary>
		[FormField(Constants.FormType.None, "Address 3", "Invoice", StyleKey = "AddressStyle")]
		public string Address3
		{
			get
			{
				// IsNullOrEmpty treats null and "" alike, so a card with no name yields the bare
				// address with no leading newline.
				if (!string.IsNullOrEmpty(InvSummary.CardName))
				{
					return InvSummary.CardName + Environment.NewLine + InvSummary.CardAddress3.Address;
				}
				else
				{
					return InvSummary.CardAddress3.Address;
				}
			}
		}

		/// <summary>
		/// Same name-over-address rule as Address3, applied to CardAddress4, which is dereferenced
		/// without a null check.
		/// </summary>
		[FormField(Constants.FormType.None, "Address 4", "Invoice", StyleKey = "AddressStyle")]
		public string Address4
		{
			get
			{
				if (!string.IsNullOrEmpty(InvSummary.CardName))
				{
					return InvSummary.CardName + Environment.NewLine + InvSummary.CardAddress4.Address;
				}
				else
				{
					return InvSummary.CardAddress4.Address;
				}
			}
		}

		/// <summary>
		/// Same name-over-address rule again, applied to CardAddress5, which must also be non-null.
		/// </summary>
		[FormField(Constants.FormType.None, "Address 5", "Invoice", StyleKey = "AddressStyle")]
		public string Address5
		{
			get
			{
				if (!string.IsNullOrEmpty(InvSummary.CardName))
				{
					return InvSummary.CardName + Environment.NewLine + InvSummary.CardAddress5.Address;
				}
				else
				{
					return InvSummary.CardAddress5.Address;
				}
			}
		}

		/// <summary>
		/// The phone numbers, contact, country, email, fax, salutation and web values without an
		/// AddrN prefix all come from CardAddress1 through the null-conditional operator, so each
		/// yields null when CardAddress1 is null.
		/// </summary>
		[FormField(Constants.FormType.None, "Phone No.1", "Invoice", StyleKey = "DefaultStyle")]
		public string PhoneNo1 => InvSummary.CardAddress1?.Phone1;

		[FormField(Constants.FormType.None, "Phone No.2", "Invoice", StyleKey = "DefaultStyle")]
		public string PhoneNo2 => InvSummary.CardAddress1?.Phone2;

		[FormField(Constants.FormType.None, "Phone No.3", "Invoice", StyleKey = "DefaultStyle")]
		public string PhoneNo3 => InvSummary.CardAddress1?.Phone3;

		/// <summary>
		/// The card custom fields and lists are passed through from the entity unchanged.
		/// </summary>
		[FormField(Constants.FormType.None, "Card Custom Field 1", "Invoice", StyleKey = "DefaultStyle")]
		public string CardCustomField1 => InvSummary.CardCustomField1;

		[FormField(Constants.FormType.None, "Card Custom Field 2", "Invoice", StyleKey = "DefaultStyle")]
		public string CardCustomField2 => InvSummary.CardCustomField2;

		[FormField(Constants.FormType.None, "Card Custom Field 3", "Invoice", StyleKey = "DefaultStyle")]
		public string CardCustomField3 => InvSummary.CardCustomField3;

		[FormField(Constants.FormType.None, "Card Custom List 1", "Invoice", StyleKey = "DefaultStyle")]
		public string CardCustomList1 => InvSummary.CardCustomList1;

		[FormField(Constants.FormType.None, "Card Custom List 2", "Invoice", StyleKey = "DefaultStyle")]
		public string CardCustomList2 => InvSummary.CardCustomList2;

		[FormField(Constants.FormType.None, "Card Custom List 3", "Invoice", StyleKey = "DefaultStyle")]
		public string CardCustomList3 => InvSummary.CardCustomList3;

		/// <summary>
		/// Card identifier as text, taken straight from the entity.
		/// </summary>
		[FormField(Constants.FormType.None, "Card ID", "Invoice", StyleKey = "DefaultStyle")]
		public string CardID => InvSummary.CardID;

		/// <summary>
		/// The company block uses its own style key and a fixed width and height, unlike the card
		/// addresses, which use AddressStyle.
		/// </summary>
		[FormField(Constants.FormType.None, "Company Address", "Invoice", StyleKey = "CompanyAddressStyle", FieldWidth = 234, FieldHeight = 60)]
		public string CompanyAddress => InvSummary.CompanyAddress;

		[FormField(Constants.FormType.None, "Company Email", "Invoice", StyleKey = "DefaultStyle")]
		public string CompanyEmail => InvSummary.CompanyEmail;

		[FormField(Constants.FormType.None, "Company Fax", "Invoice", StyleKey = "DefaultStyle")]
		public string CompanyFax => InvSummary.CompanyFax;

		[FormField(Constants.FormType.None, "Company Phone", "Invoice", StyleKey = "DefaultStyle")]
		public string CompanyPhone => InvSummary.CompanyPhone;

		/// <summary>
		/// Overrides the base class's CompanyName so forms read the value from this invoice entity;
		/// it also sets a larger font size than the other fields.
		/// </summary>
		[FormField(Constants.FormType.None, "Company Name", "Invoice", StyleKey = "CompanyNameStyle", FontSize = 20, FieldWidth = 234, FieldHeight = 29)]
		public override string CompanyName => InvSummary.CompanyName;

		/// <summary>
		/// Contact name from the first card address; null when that address object is null.
		/// </summary>
		[FormField(Constants.FormType.None, "Contact Name", "Invoice", StyleKey = "DefaultStyle")]
		public string ContactName => InvSummary.CardAddress1?.ContactName;

		[FormField(Constants.FormType.None, "Country", "Invoice", StyleKey = "DefaultStyle")]
		public string Country => InvSummary.CardAddress1?.Country;

		/// <summary>
		/// Customer purchase order number, read as stored on the entity.
		/// </summary>
		[FormField(Constants.FormType.None, "Cust PO No.", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 104)]
		public string CustPONo => InvSummary.CustPONo;

		/// <summary>
		/// Customer or supplier ABN and its branch carry the same region list as the company ABN
		/// and ABN Branch fields.
		/// </summary>
		[ProductRestrictions(ComplianceRegion.MYOBUK | ComplianceRegion.VALNEVIKIreland | ComplianceRegion.VALNEVIKNewZealand)]
		[FormField(Constants.FormType.None, "Cust/Suppl ABN", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 104)]
		public string Cust_SupplABN => InvSummary.Cust_SupplABN;

		[ProductRestrictions(ComplianceRegion.MYOBUK | ComplianceRegion.VALNEVIKIreland | ComplianceRegion.VALNEVIKNewZealand)]
		[FormField(Constants.FormType.None, "Cust/Suppl ABN Branch", "Invoice", StyleKey = "DefaultStyle")]
		public string Cust_SupplABNBranch => InvSummary.Cust_SupplABNBranch;

		/// <summary>
		/// Nullable, so an invoice without a date binds as null; the "d" format renders a set date
		/// in short-date form.
		/// </summary>
		[FormField(Constants.FormType.None, "Date", "Invoice", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldWidth = 103)]
		public DateTime? Date => InvSummary.Date;

		[FormField(Constants.FormType.None, "Email", "Invoice", StyleKey = "DefaultStyle")]
		public string Email => InvSummary.CardAddress1?.Email;

		[FormField(Constants.FormType.None, "Fax No.", "Invoice", StyleKey = "DefaultStyle")]
		public string FaxNo => InvSummary.CardAddress1?.Fax;

		[FormField(Constants.FormType.None, "Invoice No.", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 103)]
		public string InvoiceNo => InvSummary.InvoiceNo;

		/// <summary>
		/// Same name-over-address block as Address2, built from CardAddress1 with a
		/// null-conditional read, so a null CardAddress1 gives the name plus a trailing newline, or
		/// null when the name is empty too.
		/// </summary>
		[FormField(Constants.FormType.None, "Mailing Address", "Invoice", StyleKey = "BillingAddressStyle", FieldWidth = 267)]
		public string MailingAddress
		{
			get
			{
				if (!string.IsNullOrEmpty(InvSummary.CardName))
				{
					return InvSummary.CardName + Environment.NewLine + InvSummary.CardAddress1?.Address;
				}
				else
				{
					return InvSummary.CardAddress1?.Address;
				}
			}
		}

		/// <summary>
		/// Billing address text alone, without the card-name line that MailingAddress adds.
		/// </summary>
		[FormField(Constants.FormType.None, "Billing Address", "Invoice", StyleKey = "BillingAddressStyle", FieldWidth = 267)]
		public string BillAddress => InvSummary.CardAddress1?.Address;

		[FormField(Constants.FormType.None, "Notes from Card", "Invoice", StyleKey = "DefaultStyle")]
		public string NotesFromCard => InvSummary.NotesFromCard;

		/// <summary>
		/// Uses the right-aligned style and short-date format; null when the entity has no ship
		/// date.
		/// </summary>
		[FormField(Constants.FormType.None, "Ship Date", "Invoice", StyleKey = "DefaultStyleRight", BindingStringFormat = "d", FieldWidth = 157)]
		public DateTime? ShipDate => InvSummary.ShipDate;

		/// <summary>
		/// The only field here that names a font family and sets a fixed height, giving room for
		/// multi-line comment text.
		/// </summary>
		[FormField(Constants.FormType.None, "Comment", "Invoice", StyleKey = "Comments", FieldHeight = 40, FieldWidth = 277, FontFamilyName = "Georgia")]
		public string Comment => InvSummary.Comment;

		/// <summary>
		/// Declared once for each listed form type instead of with FormType.None as most fields
		/// are; it reads SalesTaxNumber, the same source as the Sales Tax Number property below,
		/// which uses the same form-type list under different compliance regions.
		/// </summary>
		[ProductRestrictions(ComplianceRegion.MYOBAPAC | ComplianceRegion.VALNEVIKCanada)]
		[FormField(Constants.FormType.EssentialsEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.EssentialsPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.PremiumEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.PremiumPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.SmallPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAServicesAEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAServicesAPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusServicesAEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusServicesAPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightEmailPDF2019, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPrintPaper2019, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesEmailPDF2019, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesPrintPaper2019, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizeEmailPDF2019, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizePrintPaper2019, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizeEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizePrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.SingleLedgerEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.SingleLedgerPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKEnterpriseEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKEnterprisePrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKServicesEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKServicesPrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountantediseverywhereEmailPDF, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountantediseverywherePrintPaper, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.EssentialsEmailPDFAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.EssentialsPrintPaperAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDFAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusPrintPaperAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightEmailPDFAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPrintPaperAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerEmailPDFAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerPrintPaperAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKEnterpriseEmailPDFAAS3, "GST Reg. Number", "Invoice", StyleKey = "DefaultStyle")]
		public string GSTRegNumber => InvSummary.SalesTaxNumber;

		/// <summary>
		/// Reads the same SalesTaxNumber value as GSTRegNumber above and lists the same form types;
		/// only the label and ProductRestrictions regions differ.
		/// </summary>
		[ProductRestrictions(ComplianceRegion.MYOBUK | ComplianceRegion.VALNEVIKIreland | ComplianceRegion.VALNEVIKNewZealand)]
		[FormField(Constants.FormType.EssentialsEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.EssentialsPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.PremiumEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.PremiumPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.SmallPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAServicesAEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightAServicesAPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusServicesAEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusServicesAPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightEmailPDF2019, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPrintPaper2019, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesEmailPDF2019, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightServicesPrintPaper2019, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizeEmailPDF2019, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizePrintPaper2019, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizeEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MoneytizePrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.SingleLedgerEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.SingleLedgerPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKEnterpriseEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKEnterprisePrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKServicesEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKServicesPrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountantediseverywhereEmailPDF, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountantediseverywherePrintPaper, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.EssentialsEmailPDFAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.EssentialsPrintPaperAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDFAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPlusPrintPaperAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightEmailPDFAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.AccountRightPrintPaperAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerEmailPDFAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.MultiLedgerPrintPaperAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		[FormField(Constants.FormType.VALNEVIKEnterpriseEmailPDFAAS3, "Sales Tax Number", "Invoice", StyleKey = "DefaultStyle")]
		public string SalesTaxNumber => InvSummary.SalesTaxNumber;

		/// <summary>
		/// Salutation and web address for the first card address, null when that address is null.
		/// </summary>
		[FormField(Constants.FormType.None, "Salutation", "Invoice", StyleKey = "DefaultStyle")]
		public string Salutation => InvSummary.CardAddress1?.Salutation;

		[FormField(Constants.FormType.None, "WWW", "Invoice", StyleKey = "DefaultStyle")]
		public string WWW => InvSummary.CardAddress1?.WebAddress;

		/// <summary>
		/// Carries no FormField attribute, so templates do not bind it, but InvoiceBarcode passes
		/// it to InvoicePayHelper together with InvoiceNo.
		/// </summary>
		public decimal? TotalAmount => InvSummary.Total;

		/// <summary>
		/// Overrides the base Id with the entity's Id, so identity follows the wrapped header.
		/// </summary>
		public override int Id => InvSummary.Id;

		/// <summary>
		/// Declared per form type with a format that prints seven decimal places plus an eighth
		/// only when it is non-zero, matching the 8-place rounding in the getter; the same
		/// form-type list is used for LocaltoForeignExchangeRate, and both also carry a
		/// ProductRestrictions with a product code instead of regions.
		/// </summary>
		[FormField(Constants.FormType.EssentialsEmailPDF, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.EssentialsPrintPaper, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.SmallPrintPaper, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightAEmailPDF, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightAServicesAPrintPaper, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDF, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightEmailPDF, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPrintPaper, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightEmailPDF2019, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPrintPaper2019, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MoneytizeEmailPDF2019, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MoneytizePrintPaper2019, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.EssentialsEmailPDFAAS3, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.EssentialsPrintPaperAAS3, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDFAAS3, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPlusPrintPaperAAS3, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightEmailPDFAAS3, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPrintPaperAAS3, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.SingleLedgerPrintPaper, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MultiLedgerEmailPDF, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MultiLedgerPrintPaper, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.VALNEVIKEnterpriseEmailPDF, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.VALNEVIKEnterprisePrintPaper, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.VALNEVIKServicesEmailPDF, "Foreign to Local Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[ProductRestrictions(ProductCode.AccountRightLive)]
		public decimal? ForeigntoLocalExchangeRate
		{
			get
			{
				// Returns 1 for an invoice with no foreign currency, or with a missing or zero
				// rate; the zero check also keeps the division below from throwing
				// DivideByZeroException.
				if (InvSummary.ForeignCurrencyId == null || InvSummary.LocaltoForeignExchangeRate == null ||
					InvSummary.LocaltoForeignExchangeRate == decimal.Zero)
				{
					// A rate of 1 lets local and foreign amounts print as equal when there is
					// nothing to convert.
					return decimal.One;
				}
				else
				{
					//format the exchange rate by defined decimals and Round up if applicable
					return Decimal.Round((decimal.One / InvSummary.LocaltoForeignExchangeRate.Value), 8,
						MidpointRounding.AwayFromZero);
				}
			}
		}

		/// <summary>
		/// Same form types, format and product restriction as ForeigntoLocalExchangeRate; this one
		/// shows the stored rate without inverting it.
		/// </summary>
		[FormField(Constants.FormType.EssentialsEmailPDF, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.EssentialsPrintPaper, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.SmallPrintPaper, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightAEmailPDF, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightAServicesAPrintPaper, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDF, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightEmailPDF, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPrintPaper, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightEmailPDF2019, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPrintPaper2019, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MoneytizeEmailPDF2019, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MoneytizePrintPaper2019, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.EssentialsEmailPDFAAS3, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.EssentialsPrintPaperAAS3, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPlusEmailPDFAAS3, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPlusPrintPaperAAS3, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightEmailPDFAAS3, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.AccountRightPrintPaperAAS3, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.SingleLedgerPrintPaper, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MultiLedgerEmailPDF, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.MultiLedgerPrintPaper, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.VALNEVIKEnterpriseEmailPDF, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.VALNEVIKEnterprisePrintPaper, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[FormField(Constants.FormType.VALNEVIKServicesEmailPDF, "Local to Foreign Exchange Rate", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
		[ProductRestrictions(ProductCode.AccountRightLive)]
		public decimal? LocaltoForeignExchangeRate
		{
			get
			{
				// Uses the same fallback rule as ForeigntoLocalExchangeRate, so the two properties
				// always agree on when 1 is returned.
				if (InvSummary.ForeignCurrencyId == null || InvSummary.LocaltoForeignExchangeRate == null ||
					InvSummary.LocaltoForeignExchangeRate == decimal.Zero)
				{
					return decimal.One;
				}
				else
				{
					// Returned as stored, with no rounding; for example a stored 0.8 is shown as
					// 0.8000000, while the inverse property gives 1 / 0.8 = 1.25000000, and a
					// stored 3 gives 0.33333333 after rounding to 8 places.
					return InvSummary.LocaltoForeignExchangeRate;
				}
			}
		}

		/// <summary>
		/// Card summary passed through for callers that need more than the flattened card fields
		/// above.
		/// </summary>
		public IRptCardSummary Card => InvSummary.Card;

		/// <summary>
		/// Maps an invoice-type code to a localised label via RFLocalisationUtil; the balance
		/// matters only for code "0", and any code not listed returns null.
		/// </summary>
		public string GetInvoiceType(string invoiceType, decimal? balance)
		{
			switch (invoiceType)
			{
				// Code "0" picks one of two localised texts by the sign of the balance; a balance
				// of 0 counts as non-negative.
				case "0":
					// With a null balance the lifted comparison null >= 0 is false, so the second
					// text is returned; for example balance 12.50 gives the first text and -3 or
					// null gives the second.
					return (balance >= 0)
						? RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoiceType_SaleEventAppliedAmountLTCachedAmount")
						: RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoiceType_SaleEventAppliedAmountGTCachedAmount");

				case "1":
					return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoiceType_SaleOrder");
				case "2":
					return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoiceType_SaleQuote");
				// The literal "Invoice Type" is returned unchanged, so a label already in that
				// form passes through with no localisation lookup.
				case "Invoice Type":
					return invoiceType;
				// Includes null and empty codes, which match no case.
				default:
					return null;
			}
		}

		/// <summary>
		/// Null when no barcode info could be obtained; reading it triggers the lazy fetch in
		/// InvoiceBarcode.
		/// </summary>
		public virtual string Barcode
		{
			get
			{
				// Guards against the helper returning null so this getter returns null instead of
				// throwing.
				if (InvoiceBarcode == null)
				{
					return null;
				}
				return InvoiceBarcode.Barcode;
			}
		}

		/// <summary>
		/// A non-empty value set through the setter takes precedence; otherwise the customer
		/// reference comes from the barcode info, which is fetched on first use.
		/// </summary>
		public virtual string Customerreference
		{
			get
			{
				// Setting null or "" restores the fallback, because emptiness is checked on every
				// read rather than only on first read.
				if (string.IsNullOrEmpty(_customReference))
				{
					if (InvoiceBarcode == null)
					{
						return null;
					}
					return InvoiceBarcode.CustomerRef;
				}
				return _customReference;
			}
			// Stores the value without fetching the barcode info, so assigning here alone triggers
			// no helper call.
			set
			{
				_customReference = value;
			}
		}

		/// <summary>
		/// Display text for the barcode taken from the info's AuPostRef; null when no info is
		/// available.
		/// </summary>
		public virtual string BarcodeDisplayString
		{
			get
			{
				if (InvoiceBarcode == null)
				{
					return null;
				}
				return InvoiceBarcode.AuPostRef;
			}
		}

		/// <summary>
		/// The ??= pattern calls GetInvoicePayInfo once and keeps the result; if the helper returns
		/// null nothing is kept, so the next read calls it again. InvoiceNo and TotalAmount are
		/// read at the time of that first successful call, and later changes to the entity do not
		/// refresh the cached info.
		/// </summary>
		public InvoicePayInfo InvoiceBarcode => _invoiceBarcode ?? (_invoiceBarcode = InvoicePayHelper.GetInvoicePayInfo(Context, InvoiceNo, TotalAmount));

		/// <summary>
		/// Satisfies IUidable by passing through the entity's nullable Uid, which stays null when
		/// the entity carries none.
		/// </summary>
		public Guid? Uid => InvSummary.Uid;
	}
}
