// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.RemittanceAdvice
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignCurrencyOnlyColumnAttribute : Attribute
    {
    }

    public interface IFrmRemittanceAdviceSummary : ILookupKey
    {
        string ABN { get; }
        string ABNBranch { get; }
        string ACN { get; }
        string Category { get; }
        decimal? ChequeAmount { get; }
        decimal? ChequeAmountForeign { get; }
        string ChequeNumber { get; }
        string CompanyAddress { get; }
        string CompanyName { get; }
        DateTime? Date { get; }
        int? ForeignCurrencyId { get; }
        string Memo { get; }
        string Payee { get; }
        string SalesTaxNumber { get; }
        IEnumerable<IFrmRemittanceAdviceLine> remittanceAdviceLine { get; }
    }

    public interface IFrmRemittanceAdviceLine : ILookupKey
    {
        string AccountName { get; }
        string AccountNumber { get; }
        decimal? AllocationAmount { get; }
        decimal? AllocationAmountForeign { get; }
        string AllocationMemo { get; }
        string Category { get; }
        string CurrencyCode { get; }
        int? ForeignCurrencyId { get; }
        DateTime? InvoiceDate { get; }
        decimal? InvoiceDebitMemos { get; }
        decimal? InvoiceDebitMemosForeign { get; }
        decimal? InvoiceDiscounts { get; }
        decimal? InvoiceDiscountsForeign { get; }
        string InvoiceNo { get; }
        decimal? InvoicePayments { get; }
        decimal? InvoicePaymentsForeign { get; }
        decimal? InvoiceTotalAmount { get; }
        decimal? InvoiceTotalAmountForeign { get; }
        decimal? InvoiceTotalDebits { get; }
        decimal? InvoiceTotalDebitsForeign { get; }
        string Purchase { get; }
        string Suppliers { get; }
    }
}
