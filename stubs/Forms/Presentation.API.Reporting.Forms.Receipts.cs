// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts
{
    public interface IFrmReceiptsSummary : ILookupKey
    {
        string ABN { get; }
        string ACN { get; }
        string Addr2Country { get; }
        string Addr3Country { get; }
        string Addr4Country { get; }
        string Addr5Country { get; }
        decimal? AmountReceived { get; }
        string CardCustomField1 { get; }
        string CardCustomField2 { get; }
        string CardCustomField3 { get; }
        string CardCustomList1 { get; }
        string CardCustomList2 { get; }
        string CardCustomList3 { get; }
        string CardID { get; }
        string CompanyAddress { get; }
        string CompanyName { get; }
        string ContactName { get; }
        string Country { get; }
        DateTime? Date { get; }
        string IDNumber { get; }
        string Memo { get; }
        string NotesFromCard { get; }
        string PaymentMethod { get; }
        string PaymentMethodNumber { get; }
        string Payor { get; }
        IEnumerable<IFrmReceiptsLines> ReceiptsLines { get; }
        string SaleTaxNumber { get; }
    }

    public interface IFrmReceiptsLines : ILookupKey
    {
        decimal? AllocationAmount { get; }
        string InvoiceDate_AccName { get; }
        string Invoice_Acc { get; }
        decimal? OriginalAmount { get; }
    }
}
