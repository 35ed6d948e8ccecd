/*
 * Supplies fixed sample values for an item invoice line: every string returns a literal, often its
 * own property name, and every amount returns a constant. Setters that the interfaces require
 * accept and discard values, so reads never change; only LineType and LineNumber store what is
 * assigned.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Item
{
    using VALNEVIK.Huxley.API.Core;
    using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Inventory;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;

    public class FormItemInvoiceLineDummyDataModel : IFrmItemInvoiceLines
    {
        #region IFrmInvoiceLineBase Members

        /// <summary>
        /// The setter ignores its value, so Description always reads "Line Item Description".
        /// </summary>
        public string Description
        {
            get { return "Line Item Description"; }
            set { }
        }

        public InvLineType LineType { get; set; }

        /// <summary>
        /// The int local converts implicitly to decimal?, so this returns 99 and never null; the
        /// other amount getters use the same pattern.
        /// </summary>
        public decimal? DiscPercentage
        {
            get
            {
                int discount = 99;
                return discount;
            }
        }

        public decimal? ExPrice
        {
            get
            {
                int exPrice = 9999;
                return exPrice;
            }
        }

        public decimal? ExPriceForeign
        {
            get
            {
                int exPriceForeign = 9999;
                return exPriceForeign;
            }
        }

        /// <summary>
        /// Writes are dropped, and the inclusive amount stays 455 in both currencies.
        /// </summary>
        public decimal? IncAmount
        {
            get
            {
                int incAmount = 455;
                return incAmount;
            }
            set { }
        }

        public decimal? IncAmountForeign
        {
            get
            {
                int incAmountForeign = 455;
                return incAmountForeign;
            }
            set { }
        }

        public decimal? IncPrice
        {
            get
            {
                int incPrice = 534;
                return incPrice;
            }
        }

        public decimal? IncPriceForeign
        {
            get
            {
                int incPriceForeign = 534;
                return incPriceForeign;
            }
        }

        /// <summary>
        /// Each custom field, custom list and job text returns its own property name.
        /// </summary>
        public string ItemCustomField1 { get { return "ItemCustomField1"; } }
        public string ItemCustomField2 { get { return "ItemCustomField2"; } }
        public string ItemCustomField3 { get { return "ItemCustomField3"; } }
        public string ItemCustomList1 { get { return "ItemCustomList1"; } }
        public string ItemCustomList2 { get { return "ItemCustomList2"; } }
        public string ItemCustomList3 { get { return "ItemCustomList3"; } }
        public string ItemDescription { get { return "ItemDescription"; } }
        public string JobDescription { get { return "JobDescription"; } }
        public string JobName { get { return "JobName"; } }
        public string JobNumber { get { return "JobNumber"; } }
        public string TaxCode { get { return "T"; } }

        public decimal? LineTax
        {
            get
            {
                var lineTax = 99;
                return lineTax;
            }
        }

        public decimal? LineTaxForeign
        {
            get
            {
                var lineTaxForeign = 99;
                return lineTaxForeign;
            }
        }

        public string MyItemNo { get { return "99"; } }

        public decimal? Qty_Units
        {
            get
            {
                var qntyUnits = 99;
                return qntyUnits;
            }
        }

        public string Unit { get { return "999"; } }

        #endregion IFrmInvoiceLineBase Members

        #region IFrmItemInvoiceLines Members

        public string ItemNo { get { return "ItemNo"; } }

        public string PackingItemNo { get { return "PackingItemNo"; } }

        /// <summary>
        /// Explicit implementation for IFrmInvoiceLineBase with a no-op setter: code holding the
        /// object through that interface gets this one, other references get the read-only public
        /// property below, and both return null.
        /// </summary>
        int? IFrmInvoiceLineBase.ForeignCurrencyId
        {
            get { return null; }
            set { }
        }

        public int? ForeignCurrencyId
        {
            get { return null; }
        }

        /// <summary>
        /// Creates a new RptItemSummary on each read, so two reads give different instances.
        /// </summary>
        public IRptItemSummary Item
        {
            get
            {
                return new RptItemSummary();
            }
        }

        /// <summary>
        /// This is the only fractional value in the model, 0.2, while Qty_Units reads 99.
        /// </summary>
        public decimal? Inv_Qty_Units
        {
            get
            {
                return 0.2M;
            }
        }

        /// <summary>
        /// The exclusive amounts read 555 in both currencies, and their setters discard
        /// assignments.
        /// </summary>
        public decimal? ExAmount
        {
            get
            {
                int exAmount = 555;
                return exAmount;
            }
            set { }
        }

        public decimal? ExAmountForeign
        {
            get
            {
                int exAmountForeign = 555;
                return exAmountForeign;
            }
            set { }
        }

        #endregion IFrmItemInvoiceLines Members

        #region IEntity Members

        /// <summary>
        /// Fixed at -1, unlike the settable LineNumber below.
        /// </summary>
        public int Id { get { return -1; } }

        public int LineNumber { get; set; }

        #endregion IEntity Members
    }
}
