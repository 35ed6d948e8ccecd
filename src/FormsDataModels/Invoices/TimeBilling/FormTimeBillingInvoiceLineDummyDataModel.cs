using System;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.TimeBilling
{
    /// <summary>
    /// Form Time Billing Invoice Line Dummy Data Model
    /// </summary>
    public class FormTimeBillingInvoiceLineDummyDataModel : IFrmTimeBillingInvoiceLines
    {
        #region Get and Set TimeBillingInvoice

        /// <summary>
        /// Line the line number
        /// </summary>
        public int LineNumber { get; set; }

        /// <summary>
        /// The time billing invoice description
        /// </summary>
        public string Description { get => "Line Item Description"; set { } }

        /// <summary>
        /// Line Type
        /// </summary>
        public InvLineType LineType { get; set; }

        /// <summary>
        /// the Discount Percentage
        /// </summary>
        public decimal? DiscPercentage => 99;

        /// <summary>
        /// the Ex price (Line amount)
        /// </summary>
        public decimal? ExPrice => 9999;

        /// <summary>
        /// the Ex rate
        /// </summary>
        public decimal? ExRate => 0.1m;

        /// <summary>
        /// the Inc amount (Tax amount)
        /// </summary>
        public decimal? IncAmount { get => 455; set { } }

        /// <summary>
        /// The Inc rate
        /// </summary>
        public decimal? IncRate => 0.1m;

        /// <summary>
        /// Inc freight
        /// </summary>
        public decimal? IncFreight => 0.1m;

        /// <summary>
        /// Inc price
        /// </summary>
        public decimal? IncPrice => 534;

        /// <summary>
        /// item custom field 1
        /// </summary>
        public string ItemCustomField1 { get { return "ItemCustomField1"; } }

        /// <summary>
        /// item custom field 2
        /// </summary>
        public string ItemCustomField2 { get { return "ItemCustomField2"; } }

        /// <summary>
        /// item custom field 3
        /// </summary>
        public string ItemCustomField3 { get { return "ItemCustomField3"; } }

        /// <summary>
        /// item custom list 1
        /// </summary>
        public string ItemCustomList1 { get { return "ItemCustomList1"; } }

        /// <summary>
        /// item custom list 2
        /// </summary>
        public string ItemCustomList2 { get { return "ItemCustomList2"; } }

        /// <summary>
        /// item custom list 3
        /// </summary>
        public string ItemCustomList3 { get { return "ItemCustomList3"; } }

        /// <summary>
        /// the item description
        /// </summary>
        public string ItemDescription { get { return "ItemDescription"; } }

        /// <summary>
        /// the Job Description
        /// </summary>
        public string JobDescription { get { return "JobDescription"; } }

        /// <summary>
        /// the Job Name
        /// </summary>
        public string JobName { get { return "JobName"; } }

        /// <summary>
        /// the Job Number
        /// </summary>
        public string JobNumber { get { return "JobNumber"; } }

        /// <summary>
        /// Date in the order of the data
        /// </summary>
        public DateTime? ReferenceDate { get { return DateUtility.NowForClient.Invoke(); } }

        /// <summary>
        /// the Tax Code
        /// </summary>
        public string TaxCode { get { return "T"; } }

        /// <summary>
        /// the Line Tax amount
        /// </summary>
        public decimal? LineTax { get { return 99; } }

        /// <summary>
        /// the Reference
        /// </summary>
        public string MyActivityNo => "99999";

        /// <summary>
        /// the reference Date
        /// </summary>
        public DateTime? RefDate { get { return DateUtility.NowForClient.Invoke(); } }

        /// <summary>
        /// the item No
        /// </summary>
        public string MyItemNo => "99";

        /// <summary>
        /// the Qty Units
        /// </summary>
        public decimal? Qty_Units => 99;

        /// <summary>
        /// the Unit
        /// </summary>
        public string Unit { get { return "999"; } }

        /// <summary>
        /// the item No
        /// </summary>
        public string ItemNo => "ItemNo";

        /// <summary>
        /// the Packing item No
        /// </summary>
        public string PackingItemNo => "PackingItemNo";

        /// <summary>
        /// the Invoice Qty Units
        /// </summary>
        public decimal? Inv_Qty_Units => 0.2m;

        /// <summary>
        /// the back Ordered Label
        /// </summary>
        public string Description_BackOrderedLabel => "BackOrderLabel";

        /// <summary>
        /// the Inc amount Foreign
        /// </summary>
        public decimal? IncAmountForeign => 555;

        /// <summary>
        /// the Ex amount
        /// </summary>
        public decimal? ExAmount { get => 555; set { } }

        /// <summary>
        /// the Ex amount Foreign
        /// </summary>
        public decimal? ExAmountForeign => 555;

        /// <summary>
        /// the foreign currencyId
        /// </summary>
        public int? ForeignCurrencyId { get => 2; set { } }

        #endregion

        /// <summary>
        /// Time billing invoice line data model id
        /// UID in form data model is different with id of the actual transaction, 
        /// so dummy transactions always use id as -1
        /// </summary>
        public int Id => -1;
    }
}
