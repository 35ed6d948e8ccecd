// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Cards
{
    public interface IContractorPaymentsTransaction
    {
        string ABN { get; set; }

        IRptAddresses Address { get; set; }

        int CardId { get; set; }

        DateTime DateOccurred { get; set; }

        string EventId { get; set; }

        string Memo { get; set; }

        decimal PurchaseNoAbnTotal { get; set; }

        decimal PurchaseTaxTotal { get; set; }

        decimal PurchaseValueTotal { get; set; }

        string Source { get; set; }

        string SupplierIdentifier { get; set; }

        string SupplierName { get; set; }
    }

    public class RptCardSummary : IRptCardSummary
    {
        public IEnumerable<int> Addresses { get; set; }

        public string CardIdentifier { get; set; }

        public string CardName { get; set; }

        public string CompanyName { get; set; }

        public IEnumerable<int> ContactLogs { get; set; }

        public int Ctype { get; set; }

        public IRptCurrency Currency { get; set; }

        public decimal CurrentBalance { get; set; }

        public IAmount CurrentBalanceValue { get; set; }

        public string CustomField1 { get; set; }

        public string CustomField2 { get; set; }

        public string CustomField3 { get; set; }

        public string CustomList1 { get; set; }

        public string CustomList2 { get; set; }

        public string CustomList3 { get; set; }

        public string CustomListDesc { get; set; }

        public string CustomListValue { get; set; }

        public int? ForeignCurrencyId { get; set; }

        public int Id { get; set; }

        public string Identifier { get; set; }

        public bool IsIndividual { get; set; }

        public bool IsVisible { get; set; }

        public string Name { get; set; }

        public string Name2 { get; set; }

        public string Notes { get; set; }

        public string Phone { get; set; }

        public string Postcode { get; set; }

        public bool Status { get; set; }

        public string TaxFileNumber { get; set; }

        public CardType Type { get; set; }
    }

    public class RptAddresses : IRptAddresses
    {
        public string Address { get; set; }

        public string City { get; set; }

        public string ContactName { get; set; }

        public string Country { get; set; }

        public string Email { get; set; }

        public string Fax { get; set; }

        public string Phone1 { get; set; }

        public string Phone2 { get; set; }

        public string Phone3 { get; set; }

        public string PostalCode { get; set; }

        public string Salutation { get; set; }

        public string State { get; set; }

        public string Street { get; set; }

        public string WebAddress { get; set; }
    }
}
