/*
 * Wraps a laser cheque payable line so the form printer can bind its values to table columns; each
 * property carries one FormTableColumn attribute per cheque template (Cheque14 to Cheque17), which
 * sets that template's header text, width, number or date format, alignment and visibility. Most
 * getters pass a value straight through from the wrapped IFrmLaserChequePayableLine. A few derive
 * what is printed: discounts default to zero, debits are netted against discounts, and the
 * "WithLabel" properties prefix a localised label. The parameterless constructor wraps
 * FormChequePayableLineDummyDataModel, so every getter then returns fixed sample values.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Utilities;


namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{

    /// <summary>
    ///  Represent the (Laser) Cheque Payable line data model used in form printing
    /// </summary>
    ///  
    public class FormChequePayableLineDataModel : FormChequeBaseLineDataModel
    {
        /// <summary>
        /// The wrapped line is passed to the base class and also kept here; a null argument still
        /// goes to the base constructor but leaves LaserChequePayableLine unassigned.
        /// </summary>
        public FormChequePayableLineDataModel(IFrmLaserChequePayableLine payableLine) : base(payableLine)
        {
            if (payableLine != null)
                LaserChequePayableLine = payableLine;
        }

        /// <summary>
        /// Wraps the dummy line so each derived getter below can be evaluated against known sample
        /// values, e.g. InvoiceTotalDebits yields 0.02 - 0.02 = 0.00.
        /// </summary>
        public FormChequePayableLineDataModel()
        {
            LaserChequePayableLine = new FormChequePayableLineDummyDataModel();
        }

        /// <summary>
        /// Sole source of every value on this class; none of the getters check it for null before
        /// reading through it.
        /// </summary>
        private IFrmLaserChequePayableLine LaserChequePayableLine { get; set; }

        /// <summary>
        /// Only Cheque15 shows this column; the other three templates declare it with IsVisible =
        /// false, and Cheque16 gives it a wider 150 width.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque15, "SUPPLIER NO.", "Cheque", Width = 86, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.Cheque16, "SUPPLIER NO.", "Cheque", Width = 150, ContentAlignment = System.Windows.HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque17, "SUPPLIER NO.", "Cheque", Width = 86, ContentAlignment = System.Windows.HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "SUPPLIER NO.", "Cheque", Width = 86, ContentAlignment = System.Windows.HorizontalAlignment.Left, IsVisible = false)]
        public string SuppliersNo
        {
            get { return LaserChequePayableLine.SuppliersNo; }
        }

        /// <summary>
        /// Visible only on Cheque15; the three other templates print PurchaseNoWithLabel instead.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "PURCHASE NO.", "Cheque", Width = 86, ContentAlignment = System.Windows.HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "PURCHASE NO.", "Cheque", Width = 150, ContentAlignment = System.Windows.HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "PURCHASE NO.", "Cheque", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.Cheque14, "PURCHASE NO.", "Cheque", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Left, IsVisible = false)]
        public string PurchaseNo
        {
            get { return LaserChequePayableLine.PurchaseNo; }
        }

        /// <summary>
        /// The "d" format prints the short date form, and this column is visible on all four
        /// templates.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "INVOICE DATE", "Cheque", Width = 100, BindingStringFormat = "d", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.Cheque16, "INVOICE DATE", "Cheque", Width = 100, BindingStringFormat = "d", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.Cheque15, "INVOICE DATE", "Cheque", Width = 85, BindingStringFormat = "d", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE DATE", "Cheque", Width = 100, BindingStringFormat = "d", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        public DateTime? InvoiceDate
        {
            get { return LaserChequePayableLine.InvoiceDate; }
        }

        /// <summary>
        /// The header reads "CURRENT PAYMENT" on Cheque15 and "ALLOCATION AMOUNT" elsewhere; "C2"
        /// prints a currency value with two decimals, right-aligned.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "ALLOCATION AMOUNT", "Cheque", BindingStringFormat = "C2", Width = 183, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.Cheque16, "ALLOCATION AMOUNT", "Cheque", BindingStringFormat = "C2", Width = 170, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.Cheque15, "CURRENT PAYMENT", "Cheque", BindingStringFormat = "C2", Width = 116, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.Cheque14, "ALLOCATION AMOUNT", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public decimal? AllocationAmount
        {
            get { return LaserChequePayableLine.AllocationAmount; }
        }

        /// <summary>
        /// Cheque14 names this column "INVOICE TOTAL AMOUNT"; only Cheque15 shows it.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "INVOICE AMOUNT", "Cheque", BindingStringFormat = "C2", Width = 102, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "INVOICE AMOUNT", "Cheque", BindingStringFormat = "C2", Width = 102, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE TOTAL AMOUNT", "Cheque", BindingStringFormat = "C2", Width = 102, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "INVOICE AMOUNT", "Cheque", BindingStringFormat = "C2", Width = 102, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public decimal? InvoiceTotalAmount
        {
            get { return LaserChequePayableLine.InvoiceTotalAmount; }
        }

        /// <summary>
        /// Visible only on Cheque15; Cheque14 heads it "INVOICE DISCOUNTS".
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "DISCOUNTS", "Cheque", BindingStringFormat = "C2", Width = 71, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "DISCOUNTS", "Cheque", BindingStringFormat = "C2", Width = 71, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE DISCOUNTS", "Cheque", BindingStringFormat = "C2", Width = 71, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "DISCOUNTS", "Cheque", BindingStringFormat = "C2", Width = 71, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public decimal? InvoiceDiscounts
        {
            get
            {
                // A missing discount is reported as 0, so the column prints a zero currency amount
                // instead of leaving the cell empty.
                if (!LaserChequePayableLine.InvoiceDiscounts.HasValue)
                    return 0;

                return LaserChequePayableLine.InvoiceDiscounts;
            }
        }

        /// <summary>
        /// Cheque15 prints this net figure as "PREVIOUS PAYMENTS"; Cheque14 heads it "INVOICE TOTAL
        /// DEBITS" but hides it, as do Cheque16 and Cheque17.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "PREVIOUS PAYMENTS", "Cheque", BindingStringFormat = "C2", Width = 120, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "PREVIOUS PAYMENTS", "Cheque", BindingStringFormat = "C2", Width = 120, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE TOTAL DEBITS", "Cheque", BindingStringFormat = "C2", Width = 120, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "PREVIOUS PAYMENTS", "Cheque", BindingStringFormat = "C2", Width = 120, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public decimal? InvoiceTotalDebits
        {
            get
            {
                // Total debits are reduced by discounts: debits 150.00 and discounts 20.00 give
                // 130.00.
                var invoiceTotalDebits = LaserChequePayableLine.InvoiceTotalDebits;
                        // Defaulting a missing discount to 0 means debits 150.00 with no discount
                        // still give 150.00 rather than null.
                        decimal? invoiceDiscounts = LaserChequePayableLine.InvoiceDiscounts.HasValue
                    ? LaserChequePayableLine.InvoiceDiscounts
                    : 0;

                // invoiceDiscounts always has a value after the default above, so this test only
                // depends on invoiceTotalDebits; the result is null only when total debits are
                // missing.
                if (invoiceTotalDebits.HasValue && invoiceDiscounts.HasValue)
                    return invoiceTotalDebits.Value - invoiceDiscounts.Value;

                return null;
            }
        }

        /// <summary>
        /// Hidden in all four templates and also carries a ProductRestrictions attribute for
        /// ProductCode.PayrollCore.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "CATEGORY", "Cheque", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "CATEGORY", "Cheque", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "CATEGORY", "Cheque", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "CATEGORY", "Cheque", Width = 100, IsVisible = false)]
        [ProductRestrictions(ProductCode.PayrollCore)]
        public string Category
        {
            get { return LaserChequePayableLine.Category; }
        }

        /// <summary>
        /// Raw debit memo amount, declared hidden on every template.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "INVOICE DEBIT MEMOS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "INVOICE DEBIT MEMOS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "INVOICE DEBIT MEMOS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE DEBIT MEMOS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        public decimal? InvoiceDebitMemos
        {
            get { return LaserChequePayableLine.InvoiceDebitMemos; }
        }

        [FormTableColumn(FormTemplateType.Cheque17, "INVOICE DEBIT MEMOS WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "INVOICE DEBIT MEMOS WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "INVOICE DEBIT MEMOS WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE DEBIT MEMOS WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        public string InvoiceDebitMemosWithLabel
        {
            // Compared as a nullable decimal, so a null, zero or negative amount is not greater
            // than zero and yields null, leaving the cell blank.
            get
            {
                // The amount is appended with decimal's default string conversion after a space,
                // e.g. 12.50 becomes the localised label followed by " 12.50".
                return (LaserChequePayableLine.InvoiceDebitMemos > decimal.Zero) ? (RFLocalisationUtil.GetRFLocalisedText("Form_LaserChequePayable_InvoiceDebitMemosWithLabel") + " " + LaserChequePayableLine.InvoiceDebitMemos) : null;
            }
        }

        [FormTableColumn(FormTemplateType.Cheque17, "INVOICE DISCOUNT WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "INVOICE DISCOUNT WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "INVOICE DISCOUNTS WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE DISCOUNTS WITH LABEL", "Cheque", BindingStringFormat = "##,###,###.##;(##,###,###.##)", Width = 100, IsVisible = false)]
        public string InvoiceDiscountsWithLabel
        {
            // Reads the raw wrapped discount rather than the zero-defaulted InvoiceDiscounts
            // property; a null, zero or negative discount gives null, while the dummy's 0.02 gives
            // the label followed by " 0.02".
            get { return (LaserChequePayableLine.InvoiceDiscounts > decimal.Zero) ? (RFLocalisationUtil.GetRFLocalisedText("Form_LaserChequePayable_InvoiceDiscountsWithLabel") + " " + LaserChequePayableLine.InvoiceDiscounts) : null; }
        }

        /// <summary>
        /// Raw invoice payment amount, declared hidden on every template.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "INVOICE PAYMENTS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque16, "INVOICE PAYMENTS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque15, "INVOICE PAYMENTS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "INVOICE PAYMENTS", "Cheque", BindingStringFormat = "C2", Width = 100, ContentAlignment = System.Windows.HorizontalAlignment.Right, IsVisible = false)]
        public decimal? InvoicePayments
        {
            get { return LaserChequePayableLine.InvoicePayments; }
        }

        /// <summary>
        /// Shown on Cheque14, Cheque16 and Cheque17; hidden on Cheque15, which prints the bare
        /// PurchaseNo column instead.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque17, "PURCHASE NO. WITH LABEL", "Cheque", Width = 180, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.Cheque16, "PURCHASE NO. WITH LABEL", "Cheque", Width = 150, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.Cheque15, "PURCHASE NO WITH LABEL", "Cheque", Width = 100, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Cheque14, "PURCHASE NO. WITH LABEL", "Cheque", Width = 120, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        public string PurchaseNoWithLabel
        {
            get
            {
                // Only a non-empty number gets the localised prefix; null is returned as null and
                // an empty string as an empty string, so no bare label is printed.
                if (!string.IsNullOrEmpty(LaserChequePayableLine.PurchaseNo))
                    return RFLocalisationUtil.GetRFLocalisedText("Form_LaserChequePayable_PurchaseNoWithLabel") + " " + LaserChequePayableLine.PurchaseNo;
                else
                    return LaserChequePayableLine.PurchaseNo;
            }
        }

        /// <summary>
        /// Declared for Cheque15 only and hidden there; the property is virtual, so a derived data
        /// model can replace how the labelled text is built.
        /// </summary>
        [FormTableColumn(FormTemplateType.Cheque15, "SUPPLIERS NO WITH LABEL", "Cheque", Width = 100, IsVisible = false)]
        public virtual string SuppliersNoWithLabel
        {
            get
            {
                // A supplier number equal to the literal "Finance Charges" is printed as is,
                // without the label prefix, as are null and empty values.
                if (!string.IsNullOrEmpty(LaserChequePayableLine.SuppliersNo) && LaserChequePayableLine.SuppliersNo != "Finance Charges")
                    return RFLocalisationUtil.GetRFLocalisedText("Form_LaserChequePayable_SupplierNoWithLabel") + " " + LaserChequePayableLine.SuppliersNo;
                else
                    return LaserChequePayableLine.SuppliersNo;
            }
        }
    }


    /// <summary>
    ///  Dummy class used in insert data schema
    /// </summary>
    public class FormChequePayableLineDummyDataModel : IFrmLaserChequePayableLine
    {
        /// <summary>
        /// Initializes a new instance of the FormChequePayableLineDummyDataModel class.
        /// </summary>
        public FormChequePayableLineDummyDataModel()
        {
        }

        /// <summary>
        /// Each getter of the dummy returns a constant sample, and every monetary member returns
        /// 0.02; the cast from the double 0.02 gives the same decimal value as 0.02M.
        /// </summary>
        public decimal? AllocationAmount
        {
            get { return (decimal)0.02; }
        }

        /// <summary>
        /// Mirrors the ProductRestrictions attribute that the wrapper places on its own Category
        /// property.
        /// </summary>
        [ProductRestrictions(ProductCode.PayrollCore)]
        public string Category
        {
            get { return "Category"; }
        }

        public DateTime? InvoiceDate
        {
            // Unlike the other members this is not constant: every read returns the current client
            // time from DateUtility.NowForClient, so two reads can differ.
            get { return DateUtility.NowForClient(); }
        }

        public decimal? InvoiceDebitMemos
        {
            get { return 0.02M; }
        }

        /// <summary>
        /// FormChequePayableLineDataModel does not read this member or the other "WithLabel"
        /// members of the dummy; it builds its labelled text from PurchaseNo, SuppliersNo and the
        /// raw amounts.
        /// </summary>
        public string InvoiceDebitMemosWithLabel
        {
            get { return "InvoiceDebitMemosWithLabel"; }
        }

        /// <summary>
        /// With the wrapper's zero default, this 0.02 discount is what makes the wrapped
        /// InvoiceTotalDebits come out as 0.00.
        /// </summary>
        public decimal? InvoiceDiscounts
        {
            get { return 0.02M; }
        }

        public string InvoiceDiscountsWithLabel
        {
            get { return "InvoiceDebitDiscountsWithLabel"; }
        }

        public decimal? InvoicePayments
        {
            get { return 0.02M; }
        }

        public decimal? InvoiceTotalAmount
        {
            get { return 0.02M; }
        }

        /// <summary>
        /// Equal to InvoiceDiscounts, so the wrapper's netted debits for the dummy are exactly
        /// zero.
        /// </summary>
        public decimal? InvoiceTotalDebits
        {
            get { return (decimal)0.02; }
        }

        public string PurchaseNo
        {
            // A non-empty sample, so the wrapper's PurchaseNoWithLabel prefixes the localised
            // label to it.
            get { return "PurchaseNo"; }
        }

        public string PurchaseNoWithLabel
        {
            get { return "PurchaseNoWithLabel"; }
        }

        public string SuppliersNo
        {
            // Not equal to "Finance Charges" and not empty, so the wrapper's SuppliersNoWithLabel
            // prefixes the localised label to this sample.
            get { return "SuppliersNo"; }
        }

        public string SuppliersNoWithLabel
        {
            get { return "SuppliersNoWithLabel"; }
        }

        /// <summary>
        /// Fixed at -1 for the dummy.
        /// </summary>
        public int Id
        {
            get
            {
                return -1;
            }
        }
    }
}
