/*
 * Supplies an IFrmProfessionalInvoiceLines line filled with fixed placeholder values in place of
 * invoice data. Most getters return constants. The text fields return their own property name
 * through nameof, so each bound column shows which field it is.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Professional
{
    public class FormProfessionalInvoiceLineDummyDataModel : IFrmProfessionalInvoiceLines
    {
        /// <summary>
        /// The empty setter discards any assignment, so reads always return the fixed text.
        /// IncAmount, TaxCode, LineTax, ExAmount and ForeignCurrencyId behave the same way.
        /// </summary>
        public string Description { get => "Line Item Description"; set { } }

        /// <summary>
        /// LineType, LineTaxForeign and LineNumber are auto-properties that keep whatever is
        /// assigned and start at their type defaults.
        /// </summary>
        public InvLineType LineType { get; set; }

        public decimal? DiscPercentage => 99;

        public decimal? ExPrice => 9999;

        public decimal? IncAmount { get => 455; set { } }

        public decimal? IncPrice => 534;

        public string ItemCustomField1 => nameof(ItemCustomField1);

        public string ItemCustomField2 => nameof(ItemCustomField2);

        public string ItemCustomField3 => nameof(ItemCustomField3);

        public string ItemCustomList1 => nameof(ItemCustomList1);

        public string ItemCustomList2 => nameof(ItemCustomList2);

        public string ItemCustomList3 => nameof(ItemCustomList3);

        public string ItemDescription => nameof(ItemDescription);

        public string JobDescription => nameof(JobDescription);

        public string JobName => nameof(JobName);

        public string JobNumber => nameof(JobNumber);

        public string TaxCode { get => "T"; set { } }

        public decimal? LineTax { get => 99; set { } }

        public decimal? LineTaxForeign { get; set; }

        /// <summary>
        /// This value is not fixed: each read calls DateUtility.NowForClient() again, so two reads
        /// can differ.
        /// </summary>
        public DateTime? RefDate => DateUtility.NowForClient();

        public string MyItemNo => "99";

        public decimal? Qty_Units => 99;

        public string Unit => "999";

        public string ItemNo => nameof(ItemNo);

        public string PackingItemNo => nameof(PackingItemNo);

        public decimal? Inv_Qty_Units => 0.2m;

        public decimal? IncAmountForeign => 555;

        public decimal? ExAmount { get => 555; set { } }

        public decimal? ExAmountForeign => 555;

        public int? ForeignCurrencyId { get => 2; set { } }

        public int Id => -1;

        public int LineNumber { get; set; }
    }
}
