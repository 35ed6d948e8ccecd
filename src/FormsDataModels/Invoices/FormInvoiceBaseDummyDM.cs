/*
 * Supplies a fixed invoice header for form previews without reading any stored data. Almost every
 * property returns a literal: placeholder text, the number 99 or 999, or 0 for the
 * foreign-currency amounts. Dates come from DateUtility.TodayForClient() on each read. Each read
 * of Uid also yields a new value. Nested objects such as card addresses, terms and the card
 * summary are new dummy instances on every read. The only state is the tax-line list, which is
 * built on first access and then reused.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
	public class FormInvoiceBaseDummyDM : IFrmInvoiceHeader
	{
		/// <summary>
		/// Stays null until InvoiceTaxLines is first read. From then on it holds the same two dummy
		/// lines, so later reads return the same objects.
		/// </summary>
		private List<InvoiceTaxLineDummyDM> _lstInvoiceLines;

		/// <summary>
		/// Each read returns a new Guid.NewGuid(), so two reads never match. The setter discards
		/// its value, so assigning an identifier has no effect.
		/// </summary>
		public Guid Uid {
			get { return Guid.NewGuid(); }
			set { }
		}

		public string InvoicePONo {
			get { return "*9999*"; }
		}

		/// <summary>
		/// The setter is empty, so this property always reads the literal URL, whatever was
		/// assigned. BillerCode and CRN below behave the same way.
		/// </summary>
		public string OnlineInvoiceUrl {
			get { return "http://my.com"; }
			set { }
		}

		public byte[] OnlineInvoiceQRCode {
			get { return null; }
			set { }
		}

		/// <summary>
		/// OnlineInvoiceQRCode always returns null, so this is always false for the preview header.
		/// </summary>
		public bool HasOnlineInvoiceQRCode {
			get { return OnlineInvoiceQRCode != null; }
		}

		public string BillerCode {
			get { return "88888"; }
			set { }
		}

		public string CRN {
			get { return "123456789"; }
			set { }
		}

		[ProductRestrictions(ComplianceRegion.AU)]
		public string ABN {
			get { return "99 999 999 999"; }
		}

		[ProductRestrictions(ComplianceRegion.AU)]
		public string ABNBranch {
			get { return "ABNBranch"; }
		}

		[ProductRestrictions(ComplianceRegion.AU)]
		public string ACN {
			get { return "99999999999999999"; }
		}

		public short BASGSTFreq {
			get { return 3; }
		}

		public string CardCustomField1 {
			get { return "CardCustomField1"; }
		}

		public string CardCustomField2 {
			get { return "CardCustomField2"; }
		}

		public string CardCustomField3 {
			get { return "CardCustomField3"; }
		}

		public string CardCustomList1 {
			get { return "CardCustomList1"; }
		}

		public string CardCustomList2 {
			get { return "CardCustomList2"; }
		}

		public string CardCustomList3 {
			get { return "CardCustomList3"; }
		}

		public string CardID {
			get { return "XXXXXXXXXXXXXXXX"; }
		}

		public string Comment {
			get { return "This is the comment"; }
		}

		public string CompanyAddress {
			get { return " Your Street \r\n Your Town \r\n Your State"; }
		}

		public string CompanyEmail {
			get { return "XXXXXXXX@XXXX.COM"; }
		}

		public string CompanyFax {
			get { return "CompanyFax"; }
		}

		public string CompanyName {
			get { return "Your Company Name"; }
		}

		public string CompanyPhone {
			get { return "(99) 9999 9999"; }
		}

		public string ContactName {
			get { return "(99) 9999 9999"; }
		}

		public string Country {
			get { return "Country"; }
		}

		public string CustPONo {
			get { return "99999999"; }
		}

		public string Cust_SupplABN {
			get { return "99 999 999 999"; }
		}

		[ProductRestrictions(ComplianceRegion.AU)]
		public string Cust_SupplABNBranch {
			get { return "999999999999"; }
		}

		/// <summary>
		/// Read from DateUtility.TodayForClient() on each access rather than stored. Date, DueDate
		/// and ShipDate therefore share the same day and move forward as the day changes.
		/// </summary>
		public DateTime? Date {
			get { return DateUtility.TodayForClient(); }
		}

		public string Email {
			get { return "XXXXXXXX@XXXX.COM"; }
		}

		public string FaxNo {
			get { return "(99) 9999 9999"; }
		}

		public string InvoiceNo {
			get { return "999999"; }
		}

		public string MailingAddress {
			get { return "Billing Address"; }
		}

		public string NotesFromCard {
			get { return "Notes From Card"; }
		}

		public DateTime? DueDate {
			get { return DateUtility.TodayForClient(); }
		}

		public string InvoiceType {
			get { return "Invoice Type"; }
		}

		public string Memo {
			get { return "Memo"; }
		}

		public string NameonCard {
			get { return "Name on Card"; }
		}

		public string PageNo {
			get { return "Page 1"; }
		}

		public string PaymentMethod {
			get { return "Payment Method"; }
		}

		public string PaymentNotes {
			get { return "Payment Notes"; }
		}

		[ProductRestrictions(ProductCode.AO)]
		public string Salesperson {
			get { return "Salesperson"; }
		}

		[ProductRestrictions(ComplianceRegion.AU)]
		public string SalesTaxNumber {
			get { return "999999999999999"; }
		}

		public string Salutation {
			get { return "Salutation"; }
		}

		public DateTime? ShipDate {
			get { return DateUtility.TodayForClient(); }
		}

		public string ShipVia {
			get { return "Truck"; }
		}

		public string ShippingAddress {
			get { return "Shipping Address"; }
		}

		public string WWW {
			get { return "HTTP:WWW.XXXXX.COM"; }
		}

		/// <summary>
		/// The int local is converted implicitly to decimal?, so the value is 999m. The other
		/// amount getters written this way follow the same pattern.
		/// </summary>
		public decimal? TotalQty_Units {
			get {
				int aQty = 999;
				return aQty;
			}
		}

		/// <summary>
		/// Each read builds a new FrmCardAddressDummyData. All five address slots therefore carry
		/// identical content, but they are distinct objects.
		/// </summary>
		public IFrmCardAddress CardAddress1 {
			get { return new FrmCardAddressDummyData(); }
		}

		public IFrmCardAddress CardAddress2 {
			get { return new FrmCardAddressDummyData(); }
		}

		public IFrmCardAddress CardAddress3 {
			get { return new FrmCardAddressDummyData(); }
		}

		public IFrmCardAddress CardAddress4 {
			get { return new FrmCardAddressDummyData(); }
		}

		public IFrmCardAddress CardAddress5 {
			get { return new FrmCardAddressDummyData(); }
		}

		/// <summary>
		/// Lines are separated by "\n" only, whereas CompanyAddress uses "\r\n" with surrounding
		/// spaces.
		/// </summary>
		public string ShipToAddress {
			get
			{
				return
					"1st Line Shipping Address \n 2nd Line Shipping Address \n 3rd Line Shipping Address \n 4th Line Shipping Address ";
			}
		}

		/// <summary>
		/// A new RptTermDummyData is created on each read, so the preview terms come from that
		/// class's constants.
		/// </summary>
		public IRptTerm Term
		{
			get { return new RptTermDummyData(); }
		}

		public short? Col {
			get { return 99; }
		}

		public short? Ppd {
			get { return 99; }
		}

		public string ChequeNumber {
			get { return "CheckNumber";}
		}

		public decimal? Applied {
			get {
				int aApplied = 99;
				return aApplied;
			}
		}

		/// <summary>
		/// The foreign amounts are 0 while ForeignCurrencyId is null. This keeps the preview in
		/// local-currency mode: local amounts carry the 99/999 placeholders and foreign ones stay
		/// zero.
		/// </summary>
		public decimal? AppliedForeign {
			get { return 0; }
		}

		public decimal? Balance {
			get {
				int aBalance = 999;
				return aBalance;
			}
		}

		public decimal? BalanceForeign {
			get { return 0; }
		}

		[ProductRestrictions(ProductCode.AO)]
		public string Category {
			get { return "Category"; }
		}

		public decimal? ExFreight {
			get {
				int aExFreight = 99;
				return aExFreight;
			}
		}

		public decimal? ExFreightForeign {
			get { return 0; }
		}

		public decimal? ExSubtotal {
			get {
				int aExSubtotal = 999;
				return aExSubtotal;
			}
		}

		public decimal? ExSubtotalForeign {
			get { return 0; }
		}

		public decimal? ExSubtotalFreight {
			get {
				int aExSubtotalFreight = 99;
				return aExSubtotalFreight;
			}
		}

		public decimal? ExSubtotalFreightForeign {
			get { return 0; }
		}

		public decimal? FreightTax {
			get {
				int aFreightTax = 99;
				return aFreightTax;
			}
		}

		public decimal? FreightTaxForeign {
			get { return 0; }
		}

		public decimal? IncFreight {
			get {
				int aIncFreight = 99;
				return aIncFreight;
			}
		}

		public decimal? IncFreightForeign {
			get { return 0; }
		}

		public decimal? IncSubtotal {
			get {
				int aIncSubtotal = 99;
				return aIncSubtotal;
			}
		}

		public decimal? IncSubtotalForeign {
			get { return 0; }
		}

		public string OriginalAmountInEnglish {
			get { return "Original Amount In English"; }
		}

		public decimal? Tax {
			get {
				int aTax = 99;
				return aTax;
			}
		}

		public decimal? TaxForeign {
			get { return 0; }
		}

		public string TaxCodeFreight {
			get { return "T"; }
		}

		public string TaxIDNumber {
			get { return "9999"; }
		}

		public decimal? TaxSubtotal {
			get {
				int aTaxSubtotal = 99;
				return aTaxSubtotal;
			}
		}

		public decimal? TaxSubtotalForeign {
			get { return 0; }
		}

		public decimal? Total {
			get {
				int aTotal = 99;
				return aTotal;
			}
		}

		public decimal? TotalForeign {
			get { return 0; }
		}

		public string CardNumber {
			get { return "CardNumber"; }
		}

		public string ReferralSource {
			get { return "ReferralSource"; }
		}

		public string CurrencySymbol {
			get { return "$"; }
		}

		/// <summary>
		/// Both exchange rates return 0.2m. They are independent literals and are not reciprocals
		/// of each other.
		/// </summary>
		[ProductRestrictions(ProductCode.AO)]
		public decimal? ForeigntoLocalExchangeRate {
			get {
				return 0.2M;
			}
		}

		[ProductRestrictions(ProductCode.AO)]
		public decimal? LocaltoForeignExchangeRate {
			get {
				return 0.2M;
			}
		}

		public string Customerreference {
			get { return "9999 9999 9999 999"; }
		}

		public string Barcode {
			get { return "*749 999999991111119"; }
		}
		
		/// <summary>
		/// A null currency id marks the header as local-currency. This matches the dummy tax lines,
		/// which also report no foreign currency.
		/// </summary>
		public int? ForeignCurrencyId { get { return null; } }

		public string ForeignCurrencyCode { get { return null; } }

		public string CardName { get { return string.Empty; }}

		public string PhoneNo1 {
			get { return "(99) 9999 9999"; }
		}

		public string PhoneNo2 {
			get { return "(99) 9999 9999"; }
		}

		public string PhoneNo3 {
			get { return "(99) 9999 9999"; }
		}

		public decimal? TotalInvQty_Units {
			get { return 0.2M; }
		}

		public string CompanyACN_ARBN {
			get { return "CompanyACN/ARBN"; }
		}

		/// <summary>
		/// Builds the list with the null-coalescing assignment on first access, so the preview
		/// always shows exactly two InvoiceTaxLineDummyDM rows. The same list instance is returned
		/// afterwards.
		/// </summary>
		public System.Collections.Generic.IEnumerable<IFrmInvoiceTaxLine> InvoiceTaxLines { 
			get{
				return _lstInvoiceLines ?? (_lstInvoiceLines = new List<InvoiceTaxLineDummyDM>(){new InvoiceTaxLineDummyDM(), new InvoiceTaxLineDummyDM()});
			}
		}
		
		/// <summary>
		/// A default-constructed RptCardSummary is created on each read. Its contents are whatever
		/// that type's parameterless constructor leaves.
		/// </summary>
		public IRptCardSummary Card { get { return new VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Cards.RptCardSummary(); } }

		/// <summary>
		/// No Database for preview purposes only.
		/// </summary>
		public int Id { get { return -1; } }

		/// <summary>
		/// Explicit IUidable implementation that widens Uid to Guid?. It is never null, and like
		/// Uid it returns a new Guid on each read.
		/// </summary>
		Guid? Huxley.Presentation.API.IUidable.Uid { get { return Uid; } }
	}
}
