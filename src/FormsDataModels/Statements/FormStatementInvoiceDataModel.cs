/*
 * Supplies the statement form with its date and a table of invoice rows, built from an invoice
 * summary. The table is built on first read and cached. When payment details are on, each invoice
 * row is followed by its discount, payment, credit and refund rows, each carrying a running
 * balance due. GetPayInfo reads the same table to pick its oldest row and asks InvoicePayHelper
 * for that row's payment details, so calling it also triggers the build. The parameterless
 * constructor swaps in placeholder summary data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Statements;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements
{
    public class FormStatementInvoiceDataModel : FormStatementBaseDataModel
    {
        /// <summary>
        /// Set only by the four-argument constructor with a non-null summary; otherwise it stays
        /// false, and the table holds just one row per invoice.
        /// </summary>
        private readonly bool _showPaymentDetails;
        /// <summary>
        /// Cache for FrmStmtsInvoiceLines; null until the first read, after which the same list is
        /// returned on every read.
        /// </summary>
        private List<FormStmtsInvoiceLines> _stmtsInvoiceLines;

        public FormStatementInvoiceDataModel()
            : this(null, null)
        {
            // Runs after the chained constructor, which leaves the summary unset because its
            // entity is null, so placeholder data fills it here.
            StmtsInvoiceSummary = new FormStmtsInvoiceDummyDataModel();
        }

        public FormStatementInvoiceDataModel(IRFServiceContext context, IFrmStatementInvoiceSummary StmtsInvoiveEntity)
            : base(context, StmtsInvoiveEntity)
        {
            if (StmtsInvoiveEntity != null)
            {
                StmtsInvoiceSummary = StmtsInvoiveEntity;
            }
        }

        public FormStatementInvoiceDataModel(IRFServiceContext context, IFrmStatementInvoiceSummary StmtsInvoiveEntity,
            bool AddFinanceChrge, bool ShowPaymentDetails)
            : base(context, StmtsInvoiveEntity, AddFinanceChrge)
        {
            // The payment-details flag is taken only together with a non-null entity; with a null
            // entity it keeps its default of false.
            if (StmtsInvoiveEntity != null)
            {
                StmtsInvoiceSummary = StmtsInvoiveEntity;
                _showPaymentDetails = ShowPaymentDetails;
            }
        }

        private IFrmStatementInvoiceSummary StmtsInvoiceSummary { get; set; }

        protected override InvoicePayInfo GetPayInfo()
        {
            // Count() forces the table to be built, including detail rows when payment details are
            // on, so the oldest row may be a discount, payment, credit or refund row rather than
            // an invoice row.
            if (FrmStmtsInvoiceLines.Count() > 0)
            {
                var oldestDate = FrmStmtsInvoiceLines.Min(l => l.Date);
                // Several rows can share the oldest date, and FirstOrDefault takes the first in
                // table order; for example, rows dated 5 March, 1 March and 1 March give the
                // second row.
                var oldestTransaction = FrmStmtsInvoiceLines.FirstOrDefault(l => l.Date == oldestDate);
                if (oldestTransaction != null)
                {
                    // _incTotal comes from the base class and is passed along with the chosen
                    // row's invoice.
                    return InvoicePayHelper.GetInvoicePayInfo(Context, oldestTransaction.Invoice, _incTotal);
                }
            }

            // An empty table gives no pay info.
            return null;
        }

        [FormField("Statement Date", "Statement", FieldWidth = 112, BindingStringFormat = "d",
            StyleKey = "DefaultStyle")]
        public DateTime? StatementDate
        {
            get { return StmtsInvoiceSummary.StatementDate; }
        }

        /// <summary>
        /// The table is registered for three form templates at the same size; only the
        /// multi-invoice layout hides column headers.
        /// </summary>
        [FormTable(FormTemplateType.PortraitFormInvoice, "Statement Table", "Statement", Width = 677, Height = 340)]
        [FormTable(FormTemplateType.PortraitBilliInvoice, "Statement Table", "Statement", Width = 677, Height = 340)]
        [FormTable(FormTemplateType.PortraitMultiInvoice, "Statement Table", "Statement", Width = 677, Height = 340,
            ShowColumnHeaders = false)]
        public IEnumerable<FormStmtsInvoiceLines> FrmStmtsInvoiceLines
        {
            get
            {
                if (_stmtsInvoiceLines != null)
                {
                    return _stmtsInvoiceLines;
                }
                _stmtsInvoiceLines = new List<FormStmtsInvoiceLines>();

                // Each summary line adds its invoice row first, and that invoice's detail rows, if
                // any, follow it directly.
                foreach (var entity in StmtsInvoiceSummary.FrmStmtsInvoiceLines)
                {
                    // The running balance starts at the entity's IncCharges and drops by each
                    // detail amount in turn; for example, IncCharges 100 with a discount of 5, a
                    // payment of 60 and a refund of 10 gives balances 95, 35 and 25.
                    var balanceDue = entity.IncCharges;

                    _stmtsInvoiceLines.Add(new FormStmtsInvoiceLines(entity, _showPaymentDetails, CurrencyFormatter));

                    if (!_showPaymentDetails) continue;

                    // Add the other AR docs applied to the Invoice
                    // 1. Discount
                    foreach (var discount in
                        entity.DiscountLines.OrderBy(t => t.Date))
                    {
                        // Groups are taken in a fixed order (discounts, payments, credits,
                        // refunds), and each group is sorted by date on its own, so a payment
                        // dated before a discount still follows it.
                        balanceDue = balanceDue - discount.Amount;

                        var discountLine = new FrmStatementsInvoiceLines
                        {
                            Date = discount.Date,
                            Memo = " " + discount.Memo,
                            PaymentAllTypes = discount.Amount,
                            BalanceDue = balanceDue,
                            InvoicePO = discount.InvoicePO,
                            ID = discount.InvoicePO,
                            PaymentDiscountsApplied = discount.Amount
                        };

                        // Detail rows use the two-argument FormStmtsInvoiceLines constructor,
                        // which does not take the payment-details flag.
                        _stmtsInvoiceLines.Add(new FormStmtsInvoiceLines(discountLine, CurrencyFormatter));
                    }

                    // 2. Payment
                    foreach (var payment in
                        entity.PaymentLines.OrderBy(t => t.Date))
                    {
                        balanceDue = balanceDue - payment.Amount;

                        var paymentLine = new FrmStatementsInvoiceLines
                        {
                            Date = payment.Date,
                            Memo = " " + payment.Memo,
                            PaymentAllTypes = payment.Amount,
                            BalanceDue = balanceDue,
                            InvoicePO = payment.InvoicePO,
                            ID = payment.InvoicePO,
                            PaymentReceivedPayment = payment.Amount
                        };

                        _stmtsInvoiceLines.Add(new FormStmtsInvoiceLines(paymentLine, CurrencyFormatter));
                    }

                    // 3. Credit
                    foreach (var achrCredit in
                        entity.CreditLines.OrderBy(t => t.Date))
                    {
                        balanceDue = balanceDue - achrCredit.Amount;

                        var creditLine = new FrmStatementsInvoiceLines
                        {
                            Date = achrCredit.Date,
                            Memo = " " + achrCredit.Memo,
                            PaymentAllTypes = achrCredit.Amount,
                            BalanceDue = balanceDue,
                            InvoicePO = achrCredit.InvoicePO,
                            ID = achrCredit.InvoicePO,
                            PaymentCreditsApplied = achrCredit.Amount
                        };

                        _stmtsInvoiceLines.Add(new FormStmtsInvoiceLines(creditLine, CurrencyFormatter));
                    }

                    // 4. Refund
                    foreach (var refund in
                        entity.RefundLines.OrderBy(t => t.Date))
                    {
                        // Refunds lower the balance like the other groups and fill the same
                        // PaymentReceivedPayment column that payments use.
                        balanceDue = balanceDue - refund.Amount;

                        var refundLine = new FrmStatementsInvoiceLines
                        {
                            Date = refund.Date,
                            Memo = " " + refund.Memo,
                            PaymentAllTypes = refund.Amount,
                            BalanceDue = balanceDue,
                            InvoicePO = refund.InvoicePO,
                            ID = refund.InvoicePO,
                            PaymentReceivedPayment = refund.Amount
                        };

                        _stmtsInvoiceLines.Add(new FormStmtsInvoiceLines(refundLine, CurrencyFormatter));
                    }
                }
                // Later reads return this list without rebuilding it.
                return _stmtsInvoiceLines;
            }
        }
    }
}
