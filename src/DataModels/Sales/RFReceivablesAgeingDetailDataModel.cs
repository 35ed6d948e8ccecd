/*
 * Presents one invoice line of a receivables ageing detail report, together with customer-level
 * figures from its summary. Most amounts come from the invoice line or summary through the base
 * GetLocalOrForeignAmount with the report's Currency, and each has a String twin that formats that
 * same decimal through GetFormattedAmount, so the text always matches the number. OriginalAmount
 * is the exception: it picks between original and local currency itself and strips out tax and
 * freight. Other properties pass text and dates through, mark overdue due dates, and classify the
 * sign of the balance. Properties need an instance built from a report record.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFReceivablesAgeingDetailDataModel : RFReceivablesBaseDataModel
    {
        #region Constructor

        public RFReceivablesAgeingDetailDataModel()
        {
        }

        public RFReceivablesAgeingDetailDataModel(IRptReceivablesAgeingDetail receivablesModel) : base(receivablesModel)
        {
            AgeingDetail = receivablesModel;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Typed source for every property below; the record constructor sets it.
        /// </summary>
        protected IRptReceivablesAgeingDetail AgeingDetail { get; set; }

        public override int Id
        {
            // The Id is the invoice line's, not the customer's, so each detail row is identified
            // by its own line.
            get { return AgeingDetail.AgeingDetailInvoiceLines.Id; }
        }

        public string Invoice
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.Invoice; }
        }

        public DateTime Date
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.Date; }
        }

        public decimal BalanceDue
        {
            get
            {
                // The base helper picks the currency from the report's Currency;
                // BalanceDueDetailString then formats this converted result, not the raw line
                // value.
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.AgeingDetailInvoiceLines.BalanceDue);
            }
        }

        public string BalanceDueDetailString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, BalanceDue);
            }
        }

        public short OpenStatus
        {
            // Coded from the sign of the raw line value, before any currency choice: a balance due
            // of -25 gives 1, and 40 gives 0.
            get
            {
                //0 is Positive, 1 is Negative, and 2 is zero.
                if (AgeingDetail.AgeingDetailInvoiceLines.BalanceDue.Value > 0)
                    return 0;
                else if (AgeingDetail.AgeingDetailInvoiceLines.BalanceDue.Value < 0)
                    return 1;
                else
                    return 2;
            }
        }

        public decimal Period1Detail
        {
            get
            {
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.AgeingDetailInvoiceLines.Period1);
            }
        }

        public string Period1DetailString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, Period1Detail);
            }
        }

        public decimal Period2Detail
        {
            get
            {
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.AgeingDetailInvoiceLines.Period2);
            }
        }

        public string Period2DetailString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, Period2Detail);
            }
        }

        public decimal Period3Detail
        {
            get
            {
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.AgeingDetailInvoiceLines.Period3);
            }
        }

        public string Period3DetailString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, Period3Detail);
            }
        }

        public decimal Period4Detail
        {
            get
            {
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.AgeingDetailInvoiceLines.Period4);
            }
        }

        public string Period4DetailString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, Period4Detail);
            }
        }

        public decimal OriginalAmount
        {
            get
            {
                decimal originalAmount = 0;

                // The amount is net of tax and freight. It uses the foreign Value parts only when
                // the report uses original currency and the summary has a currency, and the local
                // parts otherwise; for example, 110 original, 10 tax and 5 freight give 95. Unlike
                // the other amounts here, it does not go through GetLocalOrForeignAmount.
                if (IsUsingOriginalCurrency && AgeingDetail.Summary.Currency != null)
                {
                    originalAmount = AgeingDetail.AgeingDetailInvoiceLines.OriginalAmount.Value -
                                    AgeingDetail.AgeingDetailInvoiceLines.TaxAmount.Value -
                                    AgeingDetail.AgeingDetailInvoiceLines.FreightAmount.Value;
                }
                else
                {
                    originalAmount = AgeingDetail.AgeingDetailInvoiceLines.OriginalAmount.ValueInLocalCurrency -
                                    AgeingDetail.AgeingDetailInvoiceLines.TaxAmount.ValueInLocalCurrency -
                                    AgeingDetail.AgeingDetailInvoiceLines.FreightAmount.ValueInLocalCurrency;
                }


                return originalAmount;
            }
        }

        public string OriginalAmountString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, OriginalAmount);
            }
        }

        public decimal PaidToDate
        {
            get
            {
                // Paid to date is the line's Applied amount, converted the same way as the other
                // line amounts.
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.AgeingDetailInvoiceLines.Applied);
            }
        }

        public string PaidToDateString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, PaidToDate);
            }
        }

        public string ReferenceForCard
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.ReferenceForCard; }
        }

        public DateTime? DueDate
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.DueDate; }
        }

        public string FormattedDueDate
        {
            get
            {
                // Lines with nothing owing, whether zero or a credit, show no due date at all.
                if (AgeingDetail.AgeingDetailInvoiceLines.BalanceDue.Value <= 0)
                    return string.Empty;
                // Only the date parts are compared. A due date earlier than OverdueDate gets " *"
                // appended, so a line due on the 3rd against an OverdueDate of the 10th shows its
                // short date followed by " *", while one due on the 10th itself is unmarked.
                return AgeingDetail.AgeingDetailInvoiceLines.DueDate.Date < AgeingDetail.OverdueDate.Date
                        ? AgeingDetail.AgeingDetailInvoiceLines.DueDate.ToShortDateString() + " *"
                        : AgeingDetail.AgeingDetailInvoiceLines.DueDate.ToShortDateString();
            }
        }

        public DateTime? PromisedDate
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.PromisedDate; }
        }

        public string InvoiceTerms
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.InvoiceTerms; }
        }

        [ProductRestrictions(ProductCode.RetailStandard)]
        public string Category
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.Category; }
        }

        [ProductRestrictions(ProductCode.RetailStandard)]
        public string Salesperson
        {
            get { return AgeingDetail.AgeingDetailInvoiceLines.Salesperson; }
        }

        public string TaxIdNumber
        {
            // Taken from the summary, so every line under the same summary shows the same value.
            get { return AgeingDetail.Summary.TaxIdNumber; }
        }
        
        public RFReceivablesAgeingSummaryDataModel Summary
        {
            // Builds a new summary model on each read and caches nothing, so two reads give two
            // separate objects over the same summary record.
            get { return new RFReceivablesAgeingSummaryDataModel(AgeingDetail.Summary); }
        }

        public string Period1Title
        {
            // Column titles come from the summary, the same fields
            // RFReceivablesAgeingSummaryDataModel exposes as its own period titles.
            get { return AgeingDetail.Summary.Period1Title; }
        }

        public string Period2Title
        {
            get { return AgeingDetail.Summary.Period2Title; }
        }

        public string Period3Title
        {
            get { return AgeingDetail.Summary.Period3Title; }
        }

        public string Period4Title
        {
            get { return AgeingDetail.Summary.Period4Title; }
        }

        public decimal HighestInvoiceAmount
        {
            get
            {
                // A customer-level figure read from the summary but converted with this detail
                // record's Currency.
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.Summary.HighestInvoiceAmount);
            }
        }

        public string HighestInvoiceAmountString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, HighestInvoiceAmount);
            }
        }

        public decimal HighestReceivablesBalance
        {
            get
            {
                // Converted the same way as HighestInvoiceAmount; the String twin below formats
                // this converted value.
                return this.GetLocalOrForeignAmount(AgeingDetail.Currency, AgeingDetail.Summary.HighestReceivablesBalance);
            }
        }

        public string HighestReceivablesBalanceString
        {
            get
            {
                return this.GetFormattedAmount(AgeingDetail.Currency, HighestReceivablesBalance);
            }
        }
        #endregion
    }
}
