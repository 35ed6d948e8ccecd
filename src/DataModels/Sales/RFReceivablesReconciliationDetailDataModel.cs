/*
 * Exposes one invoice line of a receivables reconciliation report as read-only properties, each
 * reading through the wrapped IRptReceivablesReconciliationDetail. Line-level values come from its
 * DetailInvoiceLines, while customer-level values such as period titles, tax ID and highest
 * amounts come from its Summary. Amounts appear in three forms: the raw local figure; an
 * Originating figure that switches to the foreign field when the inherited ForeignCurrency is set;
 * and a String figure that passes the local figure and the detail's Currency to the inherited
 * formatter. Nothing is cached, so each read reflects the wrapped model at that moment.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    /// <summary>
    /// Relies on the inherited ForeignCurrency, IsUsingOriginalCurrency and GetFormattedAmount
    /// members used throughout the properties below.
    /// </summary>
    public class RFReceivablesReconciliationDetailDataModel : RFReceivablesReconciliationBaseDataModel
    {
        /// <summary>
        /// Leaves the wrapped detail unset. Every getter below dereferences it, so it must be
        /// assigned through the protected setter before any property is read.
        /// </summary>
        public RFReceivablesReconciliationDetailDataModel()
        { }

        /// <summary>
        /// Hands the same object to the base constructor and keeps it here under its more specific
        /// detail interface, so the base and this class read one shared model.
        /// </summary>
        public RFReceivablesReconciliationDetailDataModel(IRptReceivablesReconciliationDetail receivablesModel) : base(receivablesModel)
        {
            ReceivablesReconciliationDetail = receivablesModel;
        }

        /// <summary>
        /// All properties go through DetailInvoiceLines or Summary on this object, and neither is
        /// null-checked, so both must be present whenever a property is read.
        /// </summary>
        protected IRptReceivablesReconciliationDetail ReceivablesReconciliationDetail { get; set; }

        #region implemented abstract members of RFDataModel

        public override int Id
        {
            // The row's identity is the invoice line's Id rather than anything on the customer
            // summary, so rows for different lines of one customer stay distinct.
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.Id; }
        }

        #endregion

        public string Invoice
        {
            get
            {
                return ReceivablesReconciliationDetail.DetailInvoiceLines.Invoice;
            }
        }

        public DateTime Date
        {
            get
            {
                return ReceivablesReconciliationDetail.DetailInvoiceLines.Date;
            }
        }

        public decimal BalanceDue
        {
            get
            {
                return ReceivablesReconciliationDetail.DetailInvoiceLines.BalanceDue;
            }
        }

        public decimal BalanceDueOriginating
        {
            get
            {
                // Picks the foreign-currency field only when the inherited ForeignCurrency is set;
                // with none, the local balance doubles as the originating one. The four Period
                // Originating properties below follow the same rule.
                return ForeignCurrency == null
                           ? ReceivablesReconciliationDetail.DetailInvoiceLines.BalanceDue
                           : ReceivablesReconciliationDetail.DetailInvoiceLines.BalanceDueForeign;
            }
        }

        public string BalanceDueString
        {
            get
            {
                // Formats the local BalanceDue, not the originating one, with the detail's
                // Currency. The Period, OriginalAmount, PaidToDate and highest-amount String
                // properties below do the same with their local figures.
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, BalanceDue);
            }
        }

        /// <summary>
        /// Encodes the sign of the line's balance: 0 when money is owed, 1 for a credit, 2 when
        /// settled. For example, 25.00 gives 0, -5.00 gives 1 and 0.00 gives 2.
        /// </summary>
        public short OpenStatus
        {
            get
            {
                if (ReceivablesReconciliationDetail.DetailInvoiceLines.BalanceDue > 0)
                {
                    return 0;
                }
                if (ReceivablesReconciliationDetail.DetailInvoiceLines.BalanceDue < 0)
                {
                    return 1;
                }
                return 2;
            }
        }

        /// <summary>
        /// Period1 to Period4 are the line's amounts in four period columns whose headings come
        /// from Period1Title to Period4Title on the shared summary.
        /// </summary>
        public decimal Period1Detail
        {
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.Period1; }
        }

        public decimal Period1DetailOriginating
        {
            get
            {
                return ForeignCurrency == null
                           ? ReceivablesReconciliationDetail.DetailInvoiceLines.Period1
                           : ReceivablesReconciliationDetail.DetailInvoiceLines.Period1Foreign;
            }
        }

        public string Period1DetailString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, Period1Detail);
            }
        }

        public decimal Period2Detail
        {
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.Period2; }
        }

        public decimal Period2DetailOriginating
        {
            get
            {
                return ForeignCurrency == null
                           ? ReceivablesReconciliationDetail.DetailInvoiceLines.Period2
                           : ReceivablesReconciliationDetail.DetailInvoiceLines.Period2Foreign;
            }
        }

        public string Period2DetailString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, Period2Detail);
            }
        }

        public decimal Period3Detail
        {
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.Period3; }
        }

        public decimal Period3DetailOriginating
        {
            get
            {
                return ForeignCurrency == null
                           ? ReceivablesReconciliationDetail.DetailInvoiceLines.Period3
                           : ReceivablesReconciliationDetail.DetailInvoiceLines.Period3Foreign;
            }
        }

        public string Period3DetailString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, Period3Detail);
            }
        }

        public decimal Period4Detail
        {
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.Period4; }
        }

        public decimal Period4DetailOriginating
        {
            get
            {
                return ForeignCurrency == null
                           ? ReceivablesReconciliationDetail.DetailInvoiceLines.Period4
                           : ReceivablesReconciliationDetail.DetailInvoiceLines.Period4Foreign;
            }
        }

        public string Period4DetailString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, Period4Detail);
            }
        }

        public decimal OriginalAmount
        {
            get
            {
                // The net figure is the line's original amount less its tax and freight. For
                // example, 110.00 original, 10.00 tax and 0.00 freight give 100.00.
                decimal originalAmount = default(decimal);
                if (IsUsingOriginalCurrency && ReceivablesReconciliationDetail.Summary.Currency != null)
                {
                    originalAmount = ReceivablesReconciliationDetail.DetailInvoiceLines.OriginalAmount- 
                                     ReceivablesReconciliationDetail.DetailInvoiceLines.TaxAmount - 
                                     ReceivablesReconciliationDetail.DetailInvoiceLines.FreightAmount;
                }
                else
                {
                    originalAmount = ReceivablesReconciliationDetail.DetailInvoiceLines.OriginalAmount - 
                                     ReceivablesReconciliationDetail.DetailInvoiceLines.TaxAmount - 
                                     ReceivablesReconciliationDetail.DetailInvoiceLines.FreightAmount;
                }
                return originalAmount;
            }
        }

        public string OriginalAmountString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, OriginalAmount);
            }
        }

        public decimal PaidToDate
        {
            // Paid to date is the amount applied against the invoice line, read straight from
            // Applied.
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.Applied; }
        }

        public string PaidToDateString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, PaidToDate);
            }
        }

        public string ReferenceForCard
        {
            get
            {
                return ReceivablesReconciliationDetail.DetailInvoiceLines.ReferenceForCard;
            }
        }

        public DateTime? DueDate
        {
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.DueDate; }
        }

        public string FormattedDueDate
        {
            get
            {
                // Lines with nothing owing, including credits, show no due date, so the column is
                // blank for settled and negative balances.
                if (ReceivablesReconciliationDetail.DetailInvoiceLines.BalanceDue <= 0)
                {
                    return string.Empty;
                }
                // Only calendar dates are compared, so a due date on the same day as the summary's
                // OverdueDate is not marked, while a due date one day earlier gets the " *"
                // suffix.
                if (ReceivablesReconciliationDetail.DetailInvoiceLines.DueDate.Date < ReceivablesReconciliationDetail.OverdueDate.Date)
                {
                    // ToShortDateString follows the current culture's short date pattern, so the
                    // text differs by locale. The trailing asterisk marks a due date before the
                    // overdue cut-off.
                    return ReceivablesReconciliationDetail.DetailInvoiceLines.DueDate.ToShortDateString() + " *";
                }
                return ReceivablesReconciliationDetail.DetailInvoiceLines.DueDate.ToShortDateString();
            }
        }

        public DateTime? PromisedDate
        {
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.PromisedDate; }
        }

        public string InvoiceTerms
        {
            get { return ReceivablesReconciliationDetail.DetailInvoiceLines.InvoiceTerms; }
        }

        /// <summary>
        /// Carries the ProfessionalUk product restriction, as does Salesperson below.
        /// </summary>
        [ProductRestrictions(ProductCode.ProfessionalUk)]
        public string Category
        {
            get
            {
                return ReceivablesReconciliationDetail.DetailInvoiceLines.Category;
            }
        }

        [ProductRestrictions(ProductCode.ProfessionalUk)]
        public string Salesperson
        {
            get
            {
                return ReceivablesReconciliationDetail.DetailInvoiceLines.Salesperson;
            }
        }

        public string TaxIdNumber
        {
            get
            {
                // Comes from the customer summary rather than the line, so every line of one
                // customer reports the same tax ID.
                return ReceivablesReconciliationDetail.Summary.TaxIdNumber;
            }
        }

        public RFReceivablesReconciliationSummaryDataModel Summary
        {
            // Builds a new summary wrapper on each read rather than caching one, so two reads
            // return different objects over the same summary.
            get { return new RFReceivablesReconciliationSummaryDataModel(ReceivablesReconciliationDetail.Summary); }
        }

        public string Period1Title
        {
            get
            {
                // The period titles and highest-amount figures are customer-level values, repeated
                // on every detail row from the shared Summary.
                return ReceivablesReconciliationDetail.Summary.Period1Title;
            }
        }

        public string Period2Title
        {
            get
            {
                return ReceivablesReconciliationDetail.Summary.Period2Title;
            }
        }

        public string Period3Title
        {
            get
            {
                return ReceivablesReconciliationDetail.Summary.Period3Title;
            }
        }

        public string Period4Title
        {
            get
            {
                return ReceivablesReconciliationDetail.Summary.Period4Title;
            }
        }

        public decimal HighestInvoiceAmount
        {
            get { return ReceivablesReconciliationDetail.Summary.HighestInvoiceAmount; }
        }

        public string HighestInvoiceAmountString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, HighestInvoiceAmount);
            }
        }

        public string HighestInvoiceAmountStringOriginating
        {
            get
            {
                return null;
            }
        }

        public decimal HighestReceivablesBalance
        {
            get { return ReceivablesReconciliationDetail.Summary.HighestReceivablesBalance; }
        }

        public string HighestReceivablesBalanceString
        {
            get
            {
                return GetFormattedAmount(ReceivablesReconciliationDetail.Currency, HighestReceivablesBalance);
            }
        }

        public string HighestReceivablesBalanceStringOriginating
        {
            get
            {
                return null;
            }
        }
    }
}
