// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card
{
    public interface IFrmCardAddress
    {
        string Address { get; }
        string ContactName { get; }
        string Country { get; }
        string Email { get; }
        string Fax { get; }
        string Phone1 { get; }
        string Phone2 { get; }
        string Phone3 { get; }
        string Salutation { get; }
        string WebAddress { get; }
    }

    public interface IFrmStatementsSummary : ILookupKey
    {
        string ABN { get; }
        string ABNBranch { get; }
        string ACN { get; }
        IFrmCardAddress CardAddress1 { get; }
        string CardID { get; }
        string CompanyAddress { get; }
        string CompanyEmail { get; }
        string CompanyFax { get; }
        string CompanyName { get; }
        string CompanyPhone { get; }
        string ContactName { get; }
        string CurrencyCode { get; }
        decimal? Current { get; }
        string CustSupplABN { get; }
        string CustSupplBranch { get; }
        decimal DepositsBalance { get; }
        decimal? ExTotal { get; }
        decimal? FinanceCharges { get; }
        string FirstAgeingPeriod { get; }
        decimal? IncTotal { get; }
        string NoteFromCard { get; }
        decimal? Period1 { get; }
        decimal? Period2 { get; }
        decimal? Period3 { get; }
        string SalesTaxNumber { get; }
        string SecondAgeingPeriod { get; }
        string StatementRef { get; }
        string TaxIDNumber { get; }
        decimal? TaxSubTotal { get; }
        string ThirdAgeingPeriod { get; }
    }
}
