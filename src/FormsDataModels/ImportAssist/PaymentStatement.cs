/*
 * Adapts an import-assist payment parameters object for a form, and nearly every property reads
 * straight through to the entity stored by the constructor. The three line collections are copied
 * into new lists, and Id is fixed at 1. The base model receives null from both constructors, so
 * the entity is reachable only through these properties.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.ImportAssist
{
    using VALNEVIK.Huxley.API.Entities.MPS.ImportAssist;
    using VALNEVIK.Huxley.RF.API.Core.ViewModels;
    using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
    using System;
    using System.Collections.Generic;

    public class PaymentStatement : FormBaseModel
    {
        #region Constructors

        /// <summary>
        /// Leaves PaymentStatementSummary null, and every getter except Id dereferences it, so
        /// reading those properties after this constructor throws NullReferenceException.
        /// </summary>
        public PaymentStatement()
            : this(null)
        {
        }

        /// <summary>
        /// The entity is not forwarded to FormBaseModel, which gets null whatever is passed.
        /// </summary>
        public PaymentStatement(ImportAssistPaymentParams fromDataEntity)
            : base(null)
        {
            PaymentStatementSummary = fromDataEntity;
        }

        #endregion Constructors

        #region Public Properties

        private ImportAssistPaymentParams PaymentStatementSummary { get; set; }

        /// <summary>
        /// Constant: every statement reports Id 1, regardless of the entity.
        /// </summary>
        public override int Id
        {
            get { return 1; }
        }

        public string PaymentCompanyName
        {
            get { return PaymentStatementSummary.PaymentCompanyName; }
        }

        public string PaymentProcessedDate
        {
            get { return PaymentStatementSummary.PaymentProcessedDate; }
        }

        public string PaymentProcessedTime
        {
            get { return PaymentStatementSummary.PaymentProcessedTime; }
        }

        public string AdviceDate
        {
            get { return PaymentStatementSummary.AdviceDate; }
        }

        public string PayeeNumber
        {
            get { return PaymentStatementSummary.PayeeNumber; }
        }

        public string CompanyAddress
        {
            get { return PaymentStatementSummary.CompanyAddress; }
        }

        public string FileName
        {
            get { return PaymentStatementSummary.FileName; }
        }

        public string EmailAddress
        {
            get { return PaymentStatementSummary.EmailAddress; }
        }

        public string SerialNumber
        {
            get { return PaymentStatementSummary.SerialNumber; }
        }

        /// <summary>
        /// TransactionDate and DepositDate pass through as DateTime values, while
        /// PaymentProcessedDate and PaymentProcessedTime are already strings on the entity.
        /// </summary>
        public DateTime TransactionDate
        {
            get { return PaymentStatementSummary.TransactionDate; }
        }

        public string BSB
        {
            get { return PaymentStatementSummary.BSB; }
        }

        public string AccountName
        {
            get { return PaymentStatementSummary.AccountName; }
        }

        public string AccountNumber
        {
            get { return PaymentStatementSummary.AccountNumber; }
        }

        /// <summary>
        /// This is an int, unlike the decimal Total and the double DepositAmount; each getter
        /// passes its type through without conversion.
        /// </summary>
        public int TransactionAmount
        {
            get { return PaymentStatementSummary.TransactionAmount; }
        }

        public string DebitCreditIndicator
        {
            get { return PaymentStatementSummary.DebitCreditIndicator; }
        }

        public string LodgementReference
        {
            get { return PaymentStatementSummary.LodgementReference; }
        }

        public decimal Total
        {
            get { return PaymentStatementSummary.Total; }
        }

        public int ItemCount
        {
            get { return PaymentStatementSummary.ItemCount; }
        }

        /// <summary>
        /// Builds a new list holding the same line objects on each read, so adding or removing
        /// items does not touch the entity's collection; a null source gives null, while an empty
        /// one gives an empty list.
        /// </summary>
        public IEnumerable<IPaymentStatementLine> Lines
        {
            get
            {
                var result = new List<IPaymentStatementLine>();
                if (PaymentStatementSummary.Lines != null)
                {
                    foreach (var paymentDetailsLine in PaymentStatementSummary.Lines)
                    {
                        result.Add(paymentDetailsLine);
                    }
                }
                else
                    return null;
                return result;
            }
        }

        /// <summary>
        /// Follows the same copy rule as Lines: a null source gives null, an empty one gives an
        /// empty list, and each read gives a new list.
        /// </summary>
        public IEnumerable<IPaymentStatementLine> ProcessedWarningLines
        {
            get
            {
                var result = new List<IPaymentStatementLine>();
                if (PaymentStatementSummary.ProcessedWarningLines != null)
                {
                    foreach (var paymentDetailsLine in PaymentStatementSummary.ProcessedWarningLines)
                    {
                        result.Add(paymentDetailsLine);
                    }
                }
                else
                    return null;
                return result;
            }
        }

        /// <summary>
        /// The same copy rule applies to the not-processed lines.
        /// </summary>
        public IEnumerable<IPaymentStatementLine> NotProcessedLines
        {
            get
            {
                var result = new List<IPaymentStatementLine>();
                if (PaymentStatementSummary.NotProcessedLines != null)
                {
                    foreach (var paymentDetailsLine in PaymentStatementSummary.NotProcessedLines)
                    {
                        result.Add(paymentDetailsLine);
                    }
                }
                else
                    return null;
                return result;
            }
        }

        public string BankAccount
        {
            get { return PaymentStatementSummary.BankAccount; }
        }

        public DateTime DepositDate
        {
            get { return PaymentStatementSummary.DepositDate; }
        }

        public string StatementReference
        {
            get { return PaymentStatementSummary.StatementReference; }
        }

        /// <summary>
        /// This is a double, while the processed, warning and not-processed totals below are
        /// decimal.
        /// </summary>
        public double DepositAmount
        {
            get { return PaymentStatementSummary.DepositAmount; }
        }

        /// <summary>
        /// The counts and totals for the three groups are read from the entity and are not derived
        /// from the line collections here.
        /// </summary>
        public int PaymentProcessedCount
        {
            get { return PaymentStatementSummary.PaymentProcessedCount; }
        }

        public int PaymentProcessedWaringsCount
        {
            get { return PaymentStatementSummary.PaymentProcessedWaringsCount; }
        }

        public int PaymentNotProcessedCount
        {
            get { return PaymentStatementSummary.PaymentNotProcessedCount; }
        }

        public decimal PaymentProcessedTotalAmount
        {
            get { return PaymentStatementSummary.PaymentProcessedTotalAmount; }
        }

        public decimal PaymentProcessedWaringsTotalAmount
        {
            get { return PaymentStatementSummary.PaymentProcessedWaringsTotalAmount; }
        }

        public decimal PaymentNotProcessedTotalAmount
        {
            get { return PaymentStatementSummary.PaymentNotProcessedTotalAmount; }
        }

        #endregion Public Properties
    }
}
