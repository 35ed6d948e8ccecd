// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Entities.MPS.ImportAssist
{
    public interface IPaymentStatementLine
    {
    }

    // A payment statement imported by Import Assist, with its lines sorted by outcome.
    public class ImportAssistPaymentParams
    {
        public string PaymentCompanyName { get; set; }

        public string PaymentProcessedDate { get; set; }

        public string PaymentProcessedTime { get; set; }

        public string AdviceDate { get; set; }

        public string PayeeNumber { get; set; }

        public string CompanyAddress { get; set; }

        public string FileName { get; set; }

        public string EmailAddress { get; set; }

        public string SerialNumber { get; set; }

        public DateTime TransactionDate { get; set; }

        public string BSB { get; set; }

        public string AccountName { get; set; }

        public string AccountNumber { get; set; }

        public int TransactionAmount { get; set; }

        public string DebitCreditIndicator { get; set; }

        public string LodgementReference { get; set; }

        public decimal Total { get; set; }

        public int ItemCount { get; set; }

        public IList<IPaymentStatementLine> Lines { get; set; }

        public IList<IPaymentStatementLine> ProcessedWarningLines { get; set; }

        public IList<IPaymentStatementLine> NotProcessedLines { get; set; }

        public string BankAccount { get; set; }

        public DateTime DepositDate { get; set; }

        public string StatementReference { get; set; }

        public double DepositAmount { get; set; }

        public int PaymentProcessedCount { get; set; }

        public int PaymentProcessedWaringsCount { get; set; }

        public int PaymentNotProcessedCount { get; set; }

        public decimal PaymentProcessedTotalAmount { get; set; }

        public decimal PaymentProcessedWaringsTotalAmount { get; set; }

        public decimal PaymentNotProcessedTotalAmount { get; set; }
    }
}
