/*
 * Exposes a statement invoice summary to form templates as bindable fields and a table of activity
 * lines. The constructors store the summary and format its current balance once with the base
 * class's CurrencyFormatter. ActivityLines wraps each summary line on first read and caches the
 * list. GetPayInfo reuses that list: it takes the earliest-dated line and asks InvoicePayHelper
 * for payment info using that line's StatementRef and the base's _incTotal.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices;
using VALNEVIK.Huxley.RF.API;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements
{
    public class FormStatementActivityDataModel : FormStatementBaseDataModel
    {
        #region Constructors

        /// <summary>
        /// Chains with a null context and summary, so the summary property and CurrentBalance stay
        /// unset.
        /// </summary>
        public FormStatementActivityDataModel() : this(null, null)
        {
        }

        public FormStatementActivityDataModel(IRFServiceContext context, IFrmStatementInvoiceSummary StmtsActivityEntity)
            : base(context, StmtsActivityEntity)
        {
            if (StmtsActivityEntity != null)
            {
                // The summary must be stored before CurrentBalance is formatted. The balance
                // string is fixed at construction and does not follow later changes to the
                // summary.
                StmtsActivitySummary = StmtsActivityEntity;
                CurrentBalance = StmtsActivitySummary.CurrentBalance.ToString(CurrencyFormatter);
            }
        }
        /// <summary>
        /// Initialises the same way as the two-argument constructor; the finance-charge flag is
        /// only passed on to the base constructor.
        /// </summary>
        public FormStatementActivityDataModel(IRFServiceContext context, IFrmStatementInvoiceSummary StmtsActivityEntity, bool AddFinanceChrge)
            : base(context, StmtsActivityEntity, AddFinanceChrge)
        {
            if (StmtsActivityEntity != null)
            {
                StmtsActivitySummary = StmtsActivityEntity;
                CurrentBalance = StmtsActivitySummary.CurrentBalance.ToString(CurrencyFormatter);
            }
        }

        #endregion

        #region Properties

        #region Wrapped from StatementActivityEntity

        /// <summary>
        /// Backs StatementFromDate, StatementDate and the first build of ActivityLines.
        /// </summary>
        private IFrmStatementInvoiceSummary StmtsActivitySummary { get; set; }

        /// <summary>
        /// Null until ActivityLines is first read; after that it holds the wrapped lines.
        /// </summary>
        private List<FormStmtsActivityLines> _stmtsActivityLines;

        protected override InvoicePayInfo GetPayInfo()
        {
            // With no activity lines there is no line to pay against, so the result is null.
            if (ActivityLines.Any())
            {
                var oldestDate = ActivityLines.Min(l => l.Date);

                // For line dates of day 5, day 2 and day 2, the oldest is day 2, and
                // FirstOrDefault picks the first day-2 line in list order.
                var line = ActivityLines.FirstOrDefault(l => l.Date == oldestDate);

                return line != null ? InvoicePayHelper.GetInvoicePayInfo(Context, line.StatementRef, _incTotal) : null;
            }

            return null;
        }

        [FormField("Balance", "Statement", StyleKey = "DefaultStyle", FieldWidth = 118)]
        public string CurrentBalance { get; set; }

        [FormField("As Of Date", "Statement", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldWidth = 112)]
        public DateTime? StatementFromDate
        {
            get { return StmtsActivitySummary.StatementFromDate; }
        }

        [FormField("To Date", "Statement", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldWidth = 112)]
        public DateTime? StatementDate
        {
            get { return StmtsActivitySummary.StatementDate; }
        }

        /// <summary>
        /// The table uses the same size on all three template types, and only Professional hides
        /// its column headers.
        /// </summary>
        [FormTable(FormTemplateType.Default, "Statement Table", "Statement", Width = 677, Height = 340)]
        [FormTable(FormTemplateType.Gold, "Statement Table", "Statement", Width = 677, Height = 340)]
        [FormTable(FormTemplateType.Professional, "Statement Table", "Statement", Width = 677, Height = 340, ShowColumnHeaders = false)]
        public IEnumerable<FormStmtsActivityLines> ActivityLines
        {
            get
            {
                // The list is built once, so lines added to the summary later are not shown. Each
                // line is formatted with the current CurrencyFormatter.
                if (_stmtsActivityLines == null)
                {
                    _stmtsActivityLines = new List<FormStmtsActivityLines>();
                    foreach (var line in StmtsActivitySummary.ActivityLines)
                    {
                        _stmtsActivityLines.Add(new FormStmtsActivityLines(line, CurrencyFormatter));
                    }
                }

                return _stmtsActivityLines;
            }
        }

        #endregion

        #endregion


    }
}
