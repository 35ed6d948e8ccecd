/*
 * Implements the receipts summary with constant placeholder values, plus a current date from
 * DateUtility. Passed to FormReceiptsDataModel, it fills every receipt field and a five-row line
 * table. The line list is created lazily and reused.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts;
using VALNEVIK.Huxley.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Receipts
{
    public class FormReceiptsDummyDataModel : IFrmReceiptsSummary
    {
        /// <summary>
        /// This value appears on the form through CompanyRegNumber, which reads ABN.
        /// </summary>
        public string ABN
        {
            get { return "99 999 999 999"; }
        }

        public string ACN
        {
            get { return "9999999999999999"; }
        }

        public string Addr2Country
        {
            get { return "Country"; }
        }

        public string Addr3Country
        {
            get { return "Country"; }
        }
        public string Addr4Country
        {
            get { return "Country"; }
        }
        public string Addr5Country
        {
            get { return "Country"; }
        }


        /// <summary>
        /// FormReceiptsDataModel does not read this property or AmountInNumeric. It computes its
        /// own wording from AmountReceived, so these strings need not match the value of 999.
        /// </summary>
        public string AmountInEnglish
        {
            get { return "None and No/100 Dollars"; }
        }

        public string AmountInNumeric
        {
            get { return "$9,999 and 99/100 Dollars"; }
        }

        /// <summary>
        /// Through FormReceiptsDataModel, 999 has no cents, so the numeric field reads as the "C0"
        /// text of 999 followed by " and No/100 Dollars".
        /// </summary>
        public decimal? AmountReceived
        {
            get { return 999; }
        }

        public string CardCustomField1
        {
            get { return "Card Custom Field 1"; }
        }

        public string CardCustomField2
        {
            get { return "Card Custom Field 2"; }
        }
        public string CardCustomField3
        {
            get { return "Card Custom Field 3"; }
        }
        public string CardCustomList1
        {
            get { return "Card Custom List 1"; }
        }
        public string CardCustomList2
        {
            get { return "Card Custom List 2"; }
        }
        public string CardCustomList3
        {
            get { return "Card Custom List 3"; }
        }

        public string CardID
        {
            get { return "XXXXXXXXXXXXXXXX"; }
        }

        /// <summary>
        /// Spans three lines joined with Environment.NewLine, which fits the 60-high company
        /// address field.
        /// </summary>
        public string CompanyAddress
        {
            get { return " Your Street " + Environment.NewLine +
                             " Your Town " + Environment.NewLine +
                             " Your State"; }
        }

        public string CompanyName
        {
            get { return "Your Company Name"; }
        }

        public string ContactName
        {
            get { return "Contact Name"; }
        }

        public string Country
        {
            get { return "Country"; }
        }

        /// <summary>
        /// Not fixed: each read returns the current client time, so two reads can differ.
        /// </summary>
        public DateTime? Date
        {
            get { return DateUtility.NowForClient(); }
        }

        public string IDNumber
        {
            get { return "ID Number"; }
        }

        public string Memo
        {
            get { return "This is the Memo"; }
        }

        public string NotesFromCard
        {
            get { return "Notes From Card"; }
        }

        public string PaymentMethod
        {
            get { return "Payment Method"; }
        }

        public string PaymentMethodNumber
        {
            get { return "Payment Method Number"; }
        }

        public string Payor
        {
            get { return "Payor"; }
        }

        /// <summary>
        /// Supplies both the GST Reg. Number and Sale Tax Number fields of FormReceiptsDataModel.
        /// </summary>
        public string SaleTaxNumber
        {
            get { return "999999999999999"; }
        }

        /// <summary>
        /// Stays null until ReceiptsLines is first read.
        /// </summary>
        private List<FormReceiptsLineDummaryDataModel> _receiptsLines;
        public IEnumerable<IFrmReceiptsLines> ReceiptsLines
        {
            get
            {
                // Five placeholder lines are created on the first read and reused afterwards.
                if (_receiptsLines == null)
                {
                    _receiptsLines = new List<FormReceiptsLineDummaryDataModel>
                                                  {
                                                      new FormReceiptsLineDummaryDataModel(),
                                                      new FormReceiptsLineDummaryDataModel(),
                                                      new FormReceiptsLineDummaryDataModel(),
                                                      new FormReceiptsLineDummaryDataModel(),
                                                      new FormReceiptsLineDummaryDataModel()
                                                  };
                }

                return _receiptsLines.Cast<IFrmReceiptsLines>();
            }
        }

        /// <summary>
        /// -1 is returned for the placeholder summary's Id.
        /// </summary>
        public int Id
        {
            get { return -1; }
        }
    }
}
