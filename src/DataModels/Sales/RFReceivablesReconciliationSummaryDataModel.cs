/*
 * Exposes a customer's receivables reconciliation summary as read-only properties over a wrapped
 * IRptReceivableReconciliationSummary. It supplies the four period totals in local, foreign,
 * originating and formatted forms. It also gives card and contact details from the customer's two
 * addresses, and history such as last sale, last payment and average days to pay. The detail model
 * builds one of these per read from its own Summary, so the same values appear on detail rows and
 * in summary sections. Only the wrapped reference is stored; every property reads it at call time.
 */
using System;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    /// <summary>
    /// Shares the reconciliation base with the detail model and inherits the ForeignCurrency check
    /// and formatter used below.
    /// </summary>
    public class RFReceivablesReconciliationSummaryDataModel : RFReceivablesReconciliationBaseDataModel
    {
        /// <summary>
        /// Leaves the wrapped summary unset, so every getter would dereference null until the
        /// protected setter assigns it.
        /// </summary>
        public RFReceivablesReconciliationSummaryDataModel()
        { }

        /// <summary>
        /// Passes the summary to the base constructor and keeps it under its own interface, so both
        /// layers read the same object.
        /// </summary>
        public RFReceivablesReconciliationSummaryDataModel(IRptReceivableReconciliationSummary receivablesModel) : base(receivablesModel)
        {
            ReconciliationSummary = receivablesModel;
        }

        protected IRptReceivableReconciliationSummary ReconciliationSummary { get; set; }

        public decimal Period1
        {
            get
            {
                return ReconciliationSummary.Period1;
            }
        }

        public decimal Period1Foreign
        {
            get
            {
                return ReconciliationSummary.Period1Foreign;
            }
        }

        /// <summary>
        /// Returns Period1Foreign when the inherited ForeignCurrency is set and Period1 otherwise.
        /// For example, with a foreign currency, a local value of 100 and a foreign value of 80,
        /// the result is 80. Periods 2 to 4 follow the same rule.
        /// </summary>
        public decimal Period1Originating
        {
            get
            {
                return ForeignCurrency != null
                           ? Period1Foreign
                           : Period1;
            }
        }

        public string Period1String
        {
            get
            {
                // Formats the local Period1 with the summary's Currency whether or not a foreign
                // currency is set. Period2String to Period4String do likewise.
                return GetFormattedAmount(ReconciliationSummary.Currency, Period1);
            }
        }

        public decimal Period2
        {
            get
            {
                return ReconciliationSummary.Period2;
            }
        }

        public decimal Period2Foreign
        {
            get
            {
                return ReconciliationSummary.Period2Foreign;
            }
        }

        public decimal Period2Originating
        {
            get
            {
                return ForeignCurrency != null
                           ? Period2Foreign
                           : Period2;
            }
        }

        public string Period2String
        {
            get
            {
                return GetFormattedAmount(ReconciliationSummary.Currency, Period2);
            }
        }

        public decimal Period3
        {
            get
            {
                return ReconciliationSummary.Period3;
            }
        }

        public decimal Period3Foreign
        {
            get
            {
                return ReconciliationSummary.Period3Foreign;
            }
        }

        public decimal Period3Originating
        {
            get
            {
                return ForeignCurrency != null
                           ? Period3Foreign
                           : Period3;
            }
        }

        public string Period3String
        {
            get
            {
                return GetFormattedAmount(ReconciliationSummary.Currency, Period3);
            }
        }

        public decimal Period4
        {
            get
            {
                return ReconciliationSummary.Period4;
            }
        }

        public decimal Period4Foreign
        {
            get
            {
                return ReconciliationSummary.Period4Foreign;
            }
        }

        public decimal Period4Originating
        {
            get
            {
                return ForeignCurrency != null
                           ? Period4Foreign
                           : Period4;
            }
        }

        public string Period4String
        {
            get
            {
                return GetFormattedAmount(ReconciliationSummary.Currency, Period4);
            }
        }

        public string CardIdentifier
        {
            get
            {
                // CardSummary is read without a null check, unlike the addresses below, so a
                // summary must carry one for the card and custom-field properties to work.
                return ReconciliationSummary.CardSummary.CardIdentifier;
            }
        }

        public string CustomField1
        {
            get
            {
                return ReconciliationSummary.CardSummary.CustomField1;
            }
        }

        public string CustomField2
        {
            get
            {
                return ReconciliationSummary.CardSummary.CustomField2;
            }
        }

        public string CustomField3
        {
            get
            {
                return ReconciliationSummary.CardSummary.CustomField3;
            }
        }

        public string Address1Phone1
        {
            get
            {
                // A missing first address yields empty strings for its phone, address, contact and
                // email rather than an exception. A present address passes its own values through,
                // and these may still be null.
                return ReconciliationSummary.Address1 == null ? string.Empty : ReconciliationSummary.Address1.Phone1;
            }
        }

        public string Address1Address
        {
            get
            {
                return ReconciliationSummary.Address1 == null ? string.Empty : ReconciliationSummary.Address1.Address;
            }
        }

        public string Address1Contact
        {
            get
            {
                return ReconciliationSummary.Address1 == null ? string.Empty : ReconciliationSummary.Address1.ContactName;
            }
        }

        public string Address1Email
        {
            get
            {
                return ReconciliationSummary.Address1 == null ? string.Empty : ReconciliationSummary.Address1.Email;
            }
        }

        public string Address2Phone1
        {
            get
            {
                // The second address follows the same rule independently, so one address may be
                // blank while the other is filled.
                return ReconciliationSummary.Address2 == null ? string.Empty : ReconciliationSummary.Address2.Phone1;
            }
        }

        public string Address2Address
        {
            get
            {
                return ReconciliationSummary.Address2 == null ? string.Empty : ReconciliationSummary.Address2.Address;
            }
        }

        public string Address2Contact
        {
            get
            {
                return ReconciliationSummary.Address2 == null ? string.Empty : ReconciliationSummary.Address2.ContactName;
            }
        }

        public string Address2Email
        {
            get
            {
                return ReconciliationSummary.Address2 == null ? string.Empty : ReconciliationSummary.Address2.Email;
            }
        }

        public DateTime? CustomerSince
        {
            get
            {
                // A null date here passes through unchanged rather than being replaced by a
                // default. The same holds for the last-sale and last-payment dates and event ids
                // below.
                return ReconciliationSummary.CustomerSince;
            }
        }

        public string CustomerTerms
        {
            get
            {
                return ReconciliationSummary.CustomerTerms;
            }
        }

        public double VolumeDiscount
        {
            get
            {
                // Returned as a double, unlike the decimal money amounts, with no formatting
                // applied here.
                return ReconciliationSummary.VolumeDiscount;
            }
        }

        public string TaxIdNumber
        {
            get
            {
                return ReconciliationSummary.TaxIdNumber;
            }
        }

        public int AvgDaysToPay
        {
            get
            {
                return ReconciliationSummary.AvgDaysToPay;
            }
        }

        public DateTime? LastSaleDate
        {
            get
            {
                return ReconciliationSummary.LastSaleDate;
            }
        }

        public string LastSaleIdentifier
        {
            get
            {
                return ReconciliationSummary.LastSaleIdentifier;
            }
        }

        public int? LastSaleEventId
        {
            get
            {
                return ReconciliationSummary.LastSaleEventId;
            }
        }

        public DateTime? LastPaymentDate
        {
            get
            {
                return ReconciliationSummary.LastPaymentDate;
            }
        }

        public string LastPaymentIdentifier
        {
            get
            {
                return ReconciliationSummary.LastPaymentIdentifier;
            }
        }

        public int? LastPaymentEventId
        {
            get
            {
                return ReconciliationSummary.LastPaymentEventId;
            }
        }

        public decimal HighestInvoiceAmount
        {
            get
            {
                return ReconciliationSummary.HighestInvoiceAmount;
            }
        }

        public string HighestInvoiceAmountString
        {
            get
            {
                // Formatted with the summary's Currency, the same formatter call used for the
                // period strings.
                return GetFormattedAmount(ReconciliationSummary.Currency, HighestInvoiceAmount);
            }
        }

        public decimal HighestReceivablesBalance
        {
            get
            {
                return ReconciliationSummary.HighestReceivablesBalance;
            }
        }

        public string HighestReceivablesBalanceString
        {
            get
            {
                return GetFormattedAmount(ReconciliationSummary.Currency, HighestReceivablesBalance);
            }
        }

        public string Period1Title
        {
            get
            {
                // The four titles are the headings for Period1 to Period4. They are returned as
                // stored, with no fallback when empty.
                return ReconciliationSummary.Period1Title;
            }
        }

        public string Period2Title
        {
            get
            {
                return ReconciliationSummary.Period2Title;
            }
        }

        public string Period3Title
        {
            get
            {
                return ReconciliationSummary.Period3Title;
            }
        }

        public string Period4Title
        {
            get
            {
                return ReconciliationSummary.Period4Title;
            }
        }

    }
}
