using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    /// <summary>
    /// base data model for Purchase Orders,
    /// also used for forms generation
    /// </summary>
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Gets the tax subtotal.
        /// </summary>
        /// <value>The tax subtotal.</value>
        [FormFieldAttribute(FormTemplateType.PaintTradeSalesOrder, @"Tax Subtotal", "Purchase Order"
          , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(FormTemplateType.PaintTradeQuote, @"Tax Subtotal", "Purchase Order"
          , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(FormTemplateType.PaintTradeTaxInvoice, @"Tax Subtotal", "Purchase Order"
           , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(FormTemplateType.PaintTradeInvoice, @"Tax Subtotal", "Purchase Order"
           , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(FormTemplateType.RBSSalesOrder, @"Tax Subtotal", "Purchase Order"
          , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(FormTemplateType.RBSQuote, @"Tax Subtotal", "Purchase Order"
          , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(FormTemplateType.RBSTaxInvoice, @"Tax Subtotal", "Purchase Order"
           , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormFieldAttribute(FormTemplateType.RBSInvoice, @"Tax Subtotal", "Purchase Order"
           , StyleKey = "DefaultStyle",
           HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string TaxSubtotal
        {
            get
            {
                // Without a foreign currency the local amount is shown with "C2", which adds the
                // current culture's currency symbol. A foreign amount uses "N2", which has
                // grouping and two decimals but no symbol. GetValueOrDefault turns a null subtotal
                // into 0, so the field shows a zero amount and is never blank. For example, 1234.5
                // shows as "$1,234.50" under an en-AU culture on the local path and as "1,234.50"
                // on the foreign path.
                return (POsummary.ForeignCurrencyId == null)
                        ? POsummary.TaxSubtotal.GetValueOrDefault().ToString("C2")
                        : POsummary.TaxSubtotalForeign.GetValueOrDefault().ToString("N2");
            }
        }


        /// <summary>
        /// Gets the total qty units.
        /// </summary>
        /// <value>The total qty units.</value>
        [FormFieldAttribute(FormTemplateType.RBSSalesOrder, @"Total Qty/Units", "Purchase Order",
            BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", StyleKey = "DefaultStyle")]
        [FormFieldAttribute(FormTemplateType.RBSQuote, @"Total Qty/Units", "Purchase Order",
            BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", StyleKey = "DefaultStyle")]
        [FormFieldAttribute(FormTemplateType.RBSTaxInvoice, @"Total Qty/Units", "Purchase Order",
            BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", StyleKey = "DefaultStyle")]
        [FormFieldAttribute(FormTemplateType.RBSInvoice, @"Total Qty/Units", "Purchase Order",
           BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", StyleKey = "DefaultStyle")]
        public decimal? TotalQty
        {
            get
            {
                // Null is passed through to the binding rather than turned into zero. The format
                // on the attributes puts negatives in parentheses and keeps up to two decimals.
                // For example, -1234.5 shows as "(1,234.5)" and 1234 shows as "1,234".
                return POsummary.TotalQty;
            }
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public override int Id
        {
            // The id comes straight from POsummary, so POsummary must be set before Id is read.
            get { return POsummary.Id; }
        }

        /// <summary>
        /// Gets the tax lines.
        /// </summary>
        /// <value>The tax lines.</value>
        [FormTableAttribute("GST Summary Table", "Purchase Order", Width = 274, Height = 128)]
        public IEnumerable<FormPurchaseOrderTaxLineDataModel> TaxLines
        {
            get
            {
                // The wrapped list is built on the first read and reused afterwards. Tax lines
                // added to POsummary later do not show up here. POsummary.TaxLines must be
                // non-null on that first read, or the foreach throws.
                if (_taxLines == null)
                {
                    _taxLines = new List<FormPurchaseOrderTaxLineDataModel>();

                    // Each source line gets one wrapper, in the same order as POsummary.TaxLines,
                    // so the GST table rows follow the source order.
                    foreach (IFrmPurchaseOrderTaxLine taxline in POsummary.TaxLines)
                    {
                        _taxLines.Add(new FormPurchaseOrderTaxLineDataModel(taxline));
                    }
                }
                return _taxLines;
            }
        }
    }

    /// <summary>
    /// Base PO dummy data class
    /// </summary>
    public class FormBasePurchaseOrderDummyDataModel : IFrmPurchaseOrderHeader, ILookupKey, IEntity
    {
        #region overrides

        /// <summary>
        /// Gets the Prepaid.
        /// </summary>
        /// <value>The Prepaid.</value>
        public string Prepaid
        {
            get { return "Prepaid"; }
        }

        /// <summary>
        /// Gets the COD.
        /// </summary>
        /// <value>The COD.</value>
        public string COD
        {
            get { return "COD"; }
        }

        /// <summary>
        /// Gets the invoice po no.
        /// </summary>
        /// <value>The invoice po no.</value>
        public string InvoicePONo
        {
            get { return "*9999*"; }
        }

        /// <summary>
        /// Gets the ABN.
        /// </summary>
        /// <value>The ABN.</value>
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABN
        {
            get { return "99 999 999 999"; }
        }

        /// <summary>
        /// Gets the ABN branch.
        /// </summary>
        /// <value>The ABN branch.</value>
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABNBranch
        {
            get { return "ABNBranch"; }
        }

        /// <summary>
        /// Gets the ACN.
        /// </summary>
        /// <value>The ACN.</value>
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ACN
        {
            get { return "99999999999999999"; }
        }

        /// <summary>
        /// Gets the card custom field1.
        /// </summary>
        /// <value>The card custom field1.</value>
        public string CardCustomField1
        {
            get { return "CardCustomField1"; }
        }

        /// <summary>
        /// Gets the card custom field2.
        /// </summary>
        /// <value>The card custom field2.</value>
        public string CardCustomField2
        {
            get { return "CardCustomField2"; }
        }

        /// <summary>
        /// Gets the card custom field3.
        /// </summary>
        /// <value>The card custom field3.</value>
        public string CardCustomField3
        {
            get { return "CardCustomField3"; }
        }

        /// <summary>
        /// Gets the card custom list1.
        /// </summary>
        /// <value>The card custom list1.</value>
        public string CardCustomList1
        {
            get { return "CardCustomList1"; }
        }

        /// <summary>
        /// Gets the card custom list2.
        /// </summary>
        /// <value>The card custom list2.</value>
        public string CardCustomList2
        {
            get { return "CardCustomList2"; }
        }

        /// <summary>
        /// Gets the card custom list3.
        /// </summary>
        /// <value>The card custom list3.</value>
        public string CardCustomList3
        {
            get { return "CardCustomList3"; }
        }

        /// <summary>
        /// Gets the card ID.
        /// </summary>
        /// <value>The card ID.</value>
        public string CardID
        {
            get { return "XXXXXXXXXXXXXXXX"; }
        }

        /// <summary>
        /// Gets the comment.
        /// </summary>
        /// <value>The comment.</value>
        public string Comment
        {
            get { return "This is the comment"; }
        }

        /// <summary>
        /// Gets the company address.
        /// </summary>
        /// <value>The company address.</value>
        public string CompanyAddress
        {
            // Lines are separated by "\r\n", and each line has a leading and a trailing space.
            get { return " Your Street \r\n Your Town \r\n Your State"; }
        }

        /// <summary>
        /// Gets the company email.
        /// </summary>
        /// <value>The company email.</value>
        public string CompanyEmail
        {
            get { return "XXXXXXXX@XXXX.COM"; }
        }

        /// <summary>
        /// Gets the company fax.
        /// </summary>
        /// <value>The company fax.</value>
        public string CompanyFax
        {
            get { return "CompanyFax"; }
        }

        /// <summary>
        /// Gets the name of the company.
        /// </summary>
        /// <value>The name of the company.</value>
        public string CompanyName
        {
            get { return "Your Company Name"; }
        }

        /// <summary>
        /// Gets the company phone.
        /// </summary>
        /// <value>The company phone.</value>
        public string CompanyPhone
        {
            get { return "(99) 9999 9999"; }
        }

        /// <summary>
        /// Gets the name of the contact.
        /// </summary>
        /// <value>The name of the contact.</value>
        public string ContactName
        {
            get { return "(99) 9999 9999"; }
        }

        /// <summary>
        /// Gets the cust PO no.
        /// </summary>
        /// <value>The cust PO no.</value>
        public string CustPONo
        {
            get { return "99999999"; }
        }

        /// <summary>
        /// Gets the cust_ suppl ABN.
        /// </summary>
        /// <value>The cust_ suppl ABN.</value>
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string Cust_SupplABN
        {
            get { return "99 999 999 999"; }
        }

        /// <summary>
        /// Gets the cust_ suppl ABN branch.
        /// </summary>
        /// <value>The cust_ suppl ABN branch.</value>
        [ProductRestrictions(ComplianceRegion.Australia)]
        public string Cust_SupplABNBranch
        {
            get { return "999999999999"; }
        }

        /// <summary>
        /// Gets the date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime? Date
        {
            // TodayForClient is called again on every read and the result is not cached. Date,
            // DueDate, PromisedDate and ShipDate all come from the same call.
            get { return DateUtility.TodayForClient(); }
        }

        /// <summary>
        /// Gets the email.
        /// </summary>
        /// <value>The email.</value>
        public string Email
        {
            get { return "XXXXXXXX@XXXX.COM"; }
        }

      
        /// <summary>
        /// Gets the fax no.
        /// </summary>
        /// <value>The fax no.</value>
        public string FaxNo
        {
            // CardAddress1 is read once into this expression, so the fax matches that address's
            // Fax value of "(999)999-9999".
            get { return CardAddress1 == null ? null : CardAddress1.Fax; }
        }

        /// <summary>
        /// Gets the foreign currency code.
        /// </summary>
        /// <value>The foreign currency code.</value>
        public string ForeignCurrencyCode
        {
            // Kept null to match ForeignCurrencyId being null, so no foreign code is shown
            // alongside a local amount.
            get { return null; }
        }

        /// <summary>
        /// Gets the foreign currency id.
        /// </summary>
        /// <value>The foreign currency id.</value>
        public int? ForeignCurrencyId
        {
            // A null id sends any consumer that tests ForeignCurrencyId == null down the
            // local-currency branch. TaxSubtotal in the base model is one such consumer.
            get { return null; }
        }

        /// <summary>
        /// Gets the invoice no.
        /// </summary>
        /// <value>The invoice no.</value>
        public string InvoiceNo
        {
            get { return "999999"; }
        }

        /// <summary>
        /// Gets the notes from card.
        /// </summary>
        /// <value>The notes from card.</value>
        public string NotesFromCard
        {
            get { return "Notes From Card"; }
        }

        /// <summary>
        /// Gets the due date.
        /// </summary>
        /// <value>The due date.</value>
        public DateTime? DueDate
        {
            get { return DateUtility.TodayForClient(); }
        }

        /// <summary>
        /// Gets the promised date.
        /// </summary>
        /// <value>The promised date.</value>
        public DateTime? PromisedDate
        {
            get { return DateUtility.TodayForClient(); }
        }

        /// <summary>
        /// Gets the type of the purchase.
        /// </summary>
        /// <value>The type of the purchase.</value>
        public string PurchaseType
        {
            get { return "Purchase Type"; }
        }

        /// <summary>
        /// Gets the memo.
        /// </summary>
        /// <value>The memo.</value>
        public string Memo
        {
            get { return "Memo"; }
        }

        /// <summary>
        /// Gets the name of the name on card.
        /// </summary>
        /// <value>The name of the name on card.</value>
        public string NameonCard
        {
            get { return "Name on Card"; }
        }

        /// <summary>
        /// Gets the page no.
        /// </summary>
        /// <value>The page no.</value>
        public string PageNo
        {
            get { return "Page 1"; }
        }

        /// <summary>
        /// Gets the payment method.
        /// </summary>
        /// <value>The payment method.</value>
        public string PaymentMethod
        {
            get { return "Payment Method"; }
        }

        /// <summary>
        /// Gets the payment notes.
        /// </summary>
        /// <value>The payment notes.</value>
        public string PaymentNotes
        {
            get { return "Payment Notes"; }
        }

        /// <summary>
        /// Gets the salesperson.
        /// </summary>
        /// <value>The salesperson.</value>
        [ProductRestrictions(ProductCode.GeneralLedger)]
        public string Salesperson
        {
            get { return "Salesperson"; }
        }

        /// <summary>
        /// Gets the sales tax number.
        /// </summary>
        /// <value>The sales tax number.</value>
        public string SalesTaxNumber
        {
            get { return "999999999999999"; }
        }

        /// <summary>
        /// Gets the ship date.
        /// </summary>
        /// <value>The ship date.</value>
        public DateTime? ShipDate
        {
            get { return DateUtility.TodayForClient(); }
        }

        /// <summary>
        /// Gets the ship via.
        /// </summary>
        /// <value>The ship via.</value>
        public string ShipVia
        {
            get { return "Truck"; }
        }

        /// <summary>
        /// Gets the total QTY_ units.
        /// </summary>
        /// <value>The total QTY_ units.</value>
        public decimal? TotalQty_Units
        {
            get
            {
                // The Int32 constant is widened implicitly to decimal?, so the property returns
                // 999 with no fractional part.
                const Int32 totalQut_Units = 999;
                return totalQut_Units;
            }
        }

        /// <summary>
        /// Gets the card address1.
        /// </summary>
        /// <value>The card address1.</value>
        public IFrmCardAddress CardAddress1
        {
            // A new object is returned on every read. Two reads are equal in content but are never
            // the same reference, and nothing is cached between them.
            get { return new FrmCardAddressDummyData(); }
        }

        /// <summary>
        /// Gets the card address2.
        /// </summary>
        /// <value>The card address2.</value>
        public IFrmCardAddress CardAddress2
        {
            get { return new FrmCardAddressDummyData(); }
        }

        /// <summary>
        /// Gets the card address3.
        /// </summary>
        /// <value>The card address3.</value>
        public IFrmCardAddress CardAddress3
        {
            get { return new FrmCardAddressDummyData(); }
        }

        /// <summary>
        /// Gets the card address4.
        /// </summary>
        /// <value>The card address4.</value>
        public IFrmCardAddress CardAddress4
        {
            get { return new FrmCardAddressDummyData(); }
        }

        /// <summary>
        /// Gets the card address5.
        /// </summary>
        /// <value>The card address5.</value>
        public IFrmCardAddress CardAddress5
        {
            get { return new FrmCardAddressDummyData(); }
        }

        /// <summary>
        /// Gets the ship to address.
        /// </summary>
        /// <value>The ship to address.</value>
        public string ShipToAddress
        {
            get
            {
                // This also separates lines with a bare "\n", and each line after a break starts
                // with a space.
                return "1st Line Shipping Address \n 2nd Line Shipping Address \n 3rd Line Shipping Address \n 4th Line Shipping Address";
            }
        }

        /// <summary>
        /// Gets the term.
        /// </summary>
        /// <value>The term.</value>
        public IRptTerm Term
        {
            // A new term object is built on each read, as with the card addresses.
            get { return new RptTermDummyData(); }
        }

        /// <summary>
        /// Gets the col.
        /// </summary>
        /// <value>The col.</value>
        public short? Col
        {
            get
            {
                // The value is typed short to fit the nullable short return type.
                const short col = 99;
                return col;
            }
        }

        /// <summary>
        /// Gets the PPD.
        /// </summary>
        /// <value>The PPD.</value>
        public short? Ppd
        {
            get
            {
                const short ppd = 99;
                return ppd;
            }
        }

        /// <summary>
        /// Gets the cheque number.
        /// </summary>
        /// <value>The cheque number.</value>
        public string ChequeNumber
        {
            get { return "CheckNumber"; }
        }

        /// <summary>
        /// Gets the applied.
        /// </summary>
        /// <value>The applied.</value>
        public decimal? Applied
        {
            get
            {
                const decimal applied = 99;
                return applied;
            }
        }

        /// <summary>
        /// Gets the applied foreign.
        /// </summary>
        /// <value>The applied foreign.</value>
        public decimal? AppliedForeign { get; private set; }

        /// <summary>
        /// Gets the balance.
        /// </summary>
        /// <value>The balance.</value>
        public decimal? Balance
        {
            get
            {
                const decimal balance = 999;
                // The balance is 999 while Applied is 99, so the two amounts differ when placed
                // side by side.
                return balance;
            }
        }

        /// <summary>
        /// Gets the balance foreign.
        /// </summary>
        /// <value>The balance foreign.</value>
        public decimal? BalanceForeign { get; private set; }

        /// <summary>
        /// Gets the category.
        /// </summary>
        /// <value>The category.</value>
        [ProductRestrictions(ProductCode.GeneralLedger)]
        public string Category
        {
            get { return "Category"; }
        }

        /// <summary>
        /// Gets the ex freight.
        /// </summary>
        /// <value>The ex freight.</value>
        public decimal? ExFreight
        {
            get
            {
                const decimal exFreight = 99;
                return exFreight;
            }
        }

        /// <summary>
        /// Gets the ex freight foreign.
        /// </summary>
        /// <value>The ex freight foreign.</value>
        public decimal? ExFreightForeign { get; private set; }

        /// <summary>
        /// Gets the ex subtotal.
        /// </summary>
        /// <value>The ex subtotal.</value>
        public decimal? ExSubtotal
        {
            get
            {
                const decimal exSubtotal = 999;
                return exSubtotal;
            }
        }

        /// <summary>
        /// Gets the ex subtotal foreign.
        /// </summary>
        /// <value>The ex subtotal foreign.</value>
        public decimal? ExSubtotalForeign { get; private set; }

        /// <summary>
        /// Gets the ex subtotal freight.
        /// </summary>
        /// <value>The ex subtotal freight.</value>
        public decimal? ExSubtotalFreight
        {
            get
            {
                const decimal exSubtotalFreight = 99;
                return exSubtotalFreight;
            }
        }

        /// <summary>
        /// Gets the ex subtotal freight foreign.
        /// </summary>
        /// <value>The ex subtotal freight foreign.</value>
        public decimal? ExSubtotalFreightForeign { get; private set; }

        /// <summary>
        /// Gets the freight tax.
        /// </summary>
        /// <value>The freight tax.</value>
        public decimal? FreightTax
        {
            get
            {
                const decimal freightTax = 99;
                return freightTax;
            }
        }

        /// <summary>
        /// Gets the freight tax foreign.
        /// </summary>
        /// <value>The freight tax foreign.</value>
        public decimal? FreightTaxForeign { get; private set; }

        /// <summary>
        /// Gets the inc freight.
        /// </summary>
        /// <value>The inc freight.</value>
        public decimal? IncFreight
        {
            get
            {
                const decimal incFreight = 99;
                return incFreight;
            }
        }

        /// <summary>
        /// Gets the inc freight foreign.
        /// </summary>
        /// <value>The inc freight foreign.</value>
        public decimal? IncFreightForeign { get; private set; }

        /// <summary>
        /// Gets the inc subtotal.
        /// </summary>
        /// <value>The inc subtotal.</value>
        public decimal? IncSubtotal
        {
            get
            {
                const decimal incSubtotal = 99;
                return incSubtotal;
            }
        }

        /// <summary>
        /// Gets the inc subtotal foreign.
        /// </summary>
        /// <value>The inc subtotal foreign.</value>
        public decimal? IncSubtotalForeign { get; private set; }

        /// <summary>
        /// Gets the original amountin english.
        /// </summary>
        /// <value>The original amountin english.</value>
        public string OriginalAmountInEnglish
        {
            get { return "Orginal Amount In English"; }
        }

        /// <summary>
        /// Gets the tax.
        /// </summary>
        /// <value>The tax.</value>
        public decimal? Tax
        {
            get
            {
                const decimal tax = 99;
                return tax;
            }
        }

        /// <summary>
        /// Gets the tax foreign.
        /// </summary>
        /// <value>The tax foreign.</value>
        public decimal? TaxForeign { get; private set; }

        /// <summary>
        /// Gets the tax code freight.
        /// </summary>
        /// <value>The tax code freight.</value>
        public string TaxCodeFreight
        {
            get { return "T"; }
        }

        /// <summary>
        /// Gets the tax ID number.
        /// </summary>
        /// <value>The tax ID number.</value>
        public string TaxIDNumber
        {
            get { return "9999"; }
        }

        /// <summary>
        /// Gets the tax subtotal.
        /// </summary>
        /// <value>The tax subtotal.</value>
        public decimal? TaxSubtotal
        {
            get
            {
                const decimal taxSubtotal = 99;
                // This value feeds the header tax subtotal. The base model formats it as currency
                // because ForeignCurrencyId is null here.
                return taxSubtotal;
            }
        }

        /// <summary>
        /// Gets the tax subtotal foreign.
        /// </summary>
        /// <value>The tax subtotal foreign.</value>
        public decimal? TaxSubtotalForeign { get; private set; }

        /// <summary>
        /// Gets the total.
        /// </summary>
        /// <value>The total.</value>
        public decimal? Total
        {
            get
            {
                const decimal total = 99;
                return total;
            }
        }

        /// <summary>
        /// Gets the total foreign.
        /// </summary>
        /// <value>The total foreign.</value>
        public decimal? TotalForeign { get; private set; }

        /// <summary>
        /// Gets the total QTY.
        /// </summary>
        /// <value>The total QTY.</value>
        public decimal? TotalQty
        {
            get
            {
                const decimal totalQty = 99;
                return totalQty;
            }
        }

        /// <summary>
        /// Gets the card number.
        /// </summary>
        /// <value>The card number.</value>
        public string CardNumber
        {
            get { return "CardNumber"; }
        }

        /// <summary>
        /// Gets the referral source.
        /// </summary>
        /// <value>The referral source.</value>
        public string ReferralSource
        {
            get { return "ReferralSource"; }
        }

        /// <summary>
        /// Gets the currency symbol.
        /// </summary>
        /// <value>The currency symbol.</value>
        public string CurrencySymbol
        {
            get { return "$"; }
        }

        /// <summary>
        /// Gets the currency code.
        /// </summary>
        /// <value>The currency code.</value>
        [ProductRestrictions(ProductCode.GeneralLedger)]
        [ProductRestrictions(ProductCode.Inventory)]
        [ProductRestrictions(ProductCode.Invoice)]
        [ProductRestrictions(true)]
        public string CurrencyCode
        {
            get
            {
                // The code is always null, whatever the product restrictions on this property.
                return null;
            }
        }

        /// <summary>
        /// Gets the foreignto local exchange rate.
        /// </summary>
        /// <value>The foreignto local exchange rate.</value>
        [ProductRestrictions(ProductCode.GeneralLedger)]
        public decimal? ForeigntoLocalExchangeRate
        {
            // The decimal constructor takes (lo, mid, hi, isNegative, scale). Here that gives 2
            // scaled by one decimal place, which is 0.2.
            get { return new decimal(2, 0, 0, false, 1); }
        }

        /// <summary>
        /// Gets the localto foreign exchange rate.
        /// </summary>
        /// <value>The localto foreign exchange rate.</value>
        [ProductRestrictions(ProductCode.GeneralLedger)]
        public decimal? LocaltoForeignExchangeRate
        {
            // Same construction as the foreign-to-local rate, so this also evaluates to 0.2.
            get { return new decimal(2, 0, 0, false, 1); }
        }

        /// <summary>
        /// Gets the customerreference.
        /// </summary>
        /// <value>The customerreference.</value>
        public string Customerreference
        {
            get { return "999"; }
        }

        /// <summary>
        /// Gets the barcode.
        /// </summary>
        /// <value>The barcode.</value>
        public string Barcode
        {
            get { return "Barcode"; }
        }

        /// <summary>
        /// Gets the name of the CardName, for explicitly setting Company Name.
        /// </summary>
        /// <value>An empty string, since DummyDataModels do not need this</value>
        public string CardName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the total inv Q ty_ units.
        /// </summary>
        /// <value>The total inv Q ty_ units.</value>
        public decimal? TotalInvQty_Units
        {
            get
            {
                // Unlike the other quantity totals, this one has a fractional value, 0.2.
                const decimal totalInvQtyFormat = 0.2m;
                return totalInvQtyFormat;
            }
        }

        /// <summary>
        /// Gets the name of the ACN_ ARBN.
        /// </summary>
        /// <value>The name of the ACN_ ARBN.</value>

        public string CompanyACN_ARBN
        {
            get { return "CompanyACN/ARBN"; }
        }

        /// <summary>
        /// Gets the supply inv number.
        /// </summary>
        /// <value>The supply inv number.</value>
        public string SupplyInvNumber
        {
            get { return "SupplyInvNumber"; }
        }
        #endregion

        /// <summary>
        /// The _TaxLines
        /// </summary>
        private List<FormPurchaseOrderTaxLineDummyDataModel> _taxLines;

        /// <summary>
        /// Gets the tax lines.
        /// </summary>
        /// <value>The tax lines.</value>
        public IEnumerable<IFrmPurchaseOrderTaxLine> TaxLines
        {
            get
            {
                if (_taxLines == null)
                {
                    // The two rows are created once per instance, so repeated reads return the
                    // same row objects.
                    _taxLines = new List<FormPurchaseOrderTaxLineDummyDataModel>
                    {
                       new FormPurchaseOrderTaxLineDummyDataModel(),
                       new FormPurchaseOrderTaxLineDummyDataModel()
                    };
                }
                // Every element must implement IFrmPurchaseOrderTaxLine, or enumerating the result
                // throws InvalidCastException.
                return _taxLines.Cast<IFrmPurchaseOrderTaxLine>();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this Order's card is an individual
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance card is individual; otherwise, <c>false</c>.
        /// </value>
        public bool CardIsIndividual
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public int Id
        {
            // Every instance reports the same negative id, so the id cannot tell two instances
            // apart.
            get { return -1; }
        }
    }


    /// <summary>
    /// Class FrmCardAddressDummyData
    /// </summary>
    public class FrmCardAddressDummyData : IFrmCardAddress
    {
        public string Address
        {
            // Lines here are separated by a bare "\n", while CompanyAddress uses "\r\n". Code that
            // splits addresses into lines has to handle both separators.
            get { return "1st Line Billing Address \n 2nd Line Billing Address \n 3rd Line Billing Address \n 4th Line Billing Address"; }
        }

        public string Street
        {
            get { return "Street"; }
        }

        public string City
        {
            get { return "City"; }
        }

        public string State
        {
            get { return "State"; }
        }

        public string PostalCode
        {
            get { return string.Empty; }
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
            get { return "(999)999-9999"; }
        }

        public string Fax
        {
            get { return "(999)999-9999"; }
        }

        public string Email
        {
            get { return "XXXXXXXX@XXXX.COM"; }
        }

        public string WebAddress
        {
            get { return "HTTP:WWW.XXXXX.COM"; }
        }

        public string ContactName
        {
            get { return "Contact Name"; }
        }

        public string Salutation
        {
            get { return "Salutation"; }
        }
    }

    /// <summary>
    /// Class RptTermDummyData
    /// </summary>
    public class RptTermDummyData : IRptTerm, ILookupKey, IEntity
    {
        public TermsPaymentType PaymentType
        {
            get
            {
                // The payment type is fixed to SeeMemo for every instance.
                return TermsPaymentType.SeeMemo;
            }
        }

        public double DiscountForEarlyPayment
        {
            get
            {
                // Returned as a double to fit the IRptTerm contract. The same applies to
                // ChargeForLatePayment below.
                return 20;
            }
        }

        public int NumberOfDaysForDiscount
        {
            // There are 5 days for the discount and 10 days until the balance is due, so the
            // discount window ends before the due date.
            get { return 5; }
        }

        public int NumberOfDaysForBalanceDue
        {
            get { return 10; }
        }

        public double ChargeForLatePayment
        {
            get { return 2.00; }
        }

        public int Id
        {
            get
            {
                // The same fixed negative id is used as in the purchase order header, so an
                // IEntity lookup cannot tell these objects apart by id.
                return -1;
            }
        }
    }
}
