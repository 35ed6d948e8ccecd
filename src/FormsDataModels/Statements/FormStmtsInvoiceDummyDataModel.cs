/*
 * Supplies fixed placeholder values for the fields of a statement invoice summary, so a statement
 * form can be laid out without real data; FormStatementInvoiceDataModel's parameterless
 * constructor uses it. Numbers and strings are constants, dates are the client's current time read
 * on each access, and the billing and web address come from card address placeholder data. Both
 * line lists are built on first read, and the same four-item list is returned afterwards.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements
{
    /// <summary>
    /// Inherits the card address placeholder members and also implements the statement summary
    /// interface.
    /// </summary>
    public class FormStmtsInvoiceDummyDataModel : FrmCardAddressDummyData, IFrmStatementInvoiceSummary
    {
        /// <summary>
        /// Caches for the two line lists; each stays null until its property is first read and then
        /// holds four placeholder rows.
        /// </summary>
        private List<FormStmtsInvoiceLinesDummyDataModel> _stmtsInvoiceLines;
        private List<FormStmtsActivityLinesDummyDM> _stmtsActivityLines;

        public decimal CurrentBalance
        {
            get { return (decimal)999.99; }
        }

        public DateTime? StatementDate
        {
            // The time is read anew on each access, so two reads can differ; StatementDate,
            // StatementFromDate and CurrentDate all use this same call.
            get { return DateUtility.NowForClient(); }
        }

        public DateTime? StatementFromDate
        {
            get { return DateUtility.NowForClient(); }
        }

        public IEnumerable<IFrmStmtsInvoiceLines> FrmStmtsInvoiceLines
        {
            get
            {
                // The null-coalescing expression builds the list once, and every later read
                // returns the same four rows.
                return _stmtsInvoiceLines ??
                       (_stmtsInvoiceLines =
                           new List<FormStmtsInvoiceLinesDummyDataModel>()
                           {
                               new FormStmtsInvoiceLinesDummyDataModel(),
                               new FormStmtsInvoiceLinesDummyDataModel(),
                               new FormStmtsInvoiceLinesDummyDataModel(),
                               new FormStmtsInvoiceLinesDummyDataModel()
                           });
            }
        }

        public string FirstAgeingPeriod
        {
            get { return "1st AGEING PERIOD"; }
        }

        public string SecondAgeingPeriod
        {
            get { return "2nd AGEING PERIOD"; }
        }

        public string ThirdAgeingPeriod
        {
            get { return "3rd AGEING PERIOD"; }
        }

        public string ABN
        {
            get { return "99 999 999 999"; }
        }

        public string ACN
        {
            get { return "9999999999999999"; }
        }

        public string ABNBranch
        {
            get { return "99999999999"; }
        }

        public string Barcode
        {
            get { return "*Barcode"; }
        }

        public string BillingAddress
        {
            // Reads through CardAddress1, which creates a new placeholder address object on each
            // access.
            get { return CardAddress1.Address; }
        }

        public string CardID
        {
            get { return "XXXXXXXXXXXXXXXX"; }
        }

        public string CompanyAddress
        {
            // Three lines separated by CR LF, so the address prints as separate lines.
            get { return " Your Street \r\n Your Town \r\n Your State"; }
        }

        public string CompanyEmail
        {
            get { return "XXXXXXXX@XXXX.COM"; }
        }

        public string CompanyFax
        {
            get { return "(99) 9999 9999"; }
        }

        public string CompanyName
        {
            get { return "Your Company Name"; }
        }

        public string CompanyPhone
        {
            get { return "(99) 9999 9999"; }
        }

        public string CurrencySymbol
        {
            get { return "$"; }
        }

        public string CurrencyCode
        {
            // Returns null, unlike the fixed placeholder strings around it.
            get { return null;  }
        }


        public DateTime? CurrentDate
        {
            get { return DateUtility.NowForClient(); }
        }

        public string CustomerReference
        {
            get { return "999999999"; }
        }

        public string CustSupplABN
        {
            get { return "99999999999"; }
        }

        public string CustSupplBranch
        {
            get { return "99 999 999 999"; }
        }

        public string NoteFromCard
        {
            get { return "Notes From Card"; }
        }

        public string Page
        {
            get { return "Page 1"; }
        }

        public string SalesTaxNumber
        {
            get { return "9999999999999999"; }
        }

        public string StatementRef
        {
            get { return "99999999"; }
        }

        public string WWW
        {
            get { return CardAddress1.WebAddress; }
        }

        public decimal? Current
        {
            // Most placeholder amounts are the whole number 9999; CurrentBalance and TaxSubTotal
            // use 999.99 and 9999.99 instead.
            get { return 9999; }
        }

        public decimal DepositsBalance
        {
            get { return 9999; }
        }

        public decimal? ExTotal
        {
            get { return 9999; }
        }

        public decimal? FinanceCharges
        {
            get { return 9999; }
        }

        public string FinanceChargesLabel
        {
            get { return "Finance Charges"; }
        }

        public decimal? IncTotal
        {
            get { return 9999; }
        }

        public decimal? Period1
        {
            get { return 9999; }
        }

        public decimal? Period2
        {
            get { return 9999; }
        }

        public decimal? Period3
        {
            get { return 9999; }
        }

        public string TaxIDNumber
        {
            get { return "9999999999999999"; }
        }

        public decimal? TaxSubTotal
        {
            get { return (decimal)9999.99; }
        }

        public IFrmCardAddress CardAddress1
        {
            // Creates a new FrmCardAddressDummyData on each access, so BillingAddress and WWW each
            // read from a fresh instance.
            get { return new FrmCardAddressDummyData(); }
        }

        public IEnumerable<IFrmStatementActivityLines> ActivityLines
        {
            get
            {
                // Built once in the same way as the invoice lines, also with four placeholder
                // rows.
                return _stmtsActivityLines ??
                       (_stmtsActivityLines =
                           new List<FormStmtsActivityLinesDummyDM>()
                           {
                               new FormStmtsActivityLinesDummyDM(),
                               new FormStmtsActivityLinesDummyDM(),
                               new FormStmtsActivityLinesDummyDM(),
                               new FormStmtsActivityLinesDummyDM()
                           });
            }
        }

        public int Id
        {
            // Returns -1 for every instance, so all placeholder summaries share one Id.
            get { return -1; }
        }
    }
}
