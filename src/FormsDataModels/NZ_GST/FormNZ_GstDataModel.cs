/*
 * Presents a New Zealand GST return report to a form template as read-only properties. Every
 * property reads through the report given to the constructor at the moment it is accessed, so
 * nothing is copied or cached here. Most values pass straight through. The exceptions turn the
 * reporting basis into a printed label, join the company name and address, and turn the refund and
 * to-pay flags into tick marks.
 */
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.NZ_GST
{
    public class FormNZ_GstDataModel : FormBaseModel
    {
        public FormNZ_GstDataModel()
        {
        }

        public FormNZ_GstDataModel(IRptNZGSTReturnForm gstReportData)
            : base(gstReportData)
        {
            // The report is also handed to the base model, and every getter below reads from this
            // reference.
            RptNZGSTReturnForm = gstReportData;
        }

        private IRptNZGSTReturnForm RptNZGSTReturnForm { get; set; }

        public string AccountingBasis {
            get {
                // Maps the basis enum to printed wording. Any value other than Invoice, Payments
                // or Hybrid gives an empty string, so the field prints blank rather than failing.
                switch (RptNZGSTReturnForm.ReportingBasis) {
                    case NZGSTAccountingBasis.Invoice:
                        return "Invoice (accruals)";
                    case NZGSTAccountingBasis.Payments:
                        return "Payments (cash)";
                    case NZGSTAccountingBasis.Hybrid:
                        return "Hybrid";
                    default:
                        return string.Empty;
                }
            }
        }

        public string CompanyAddress { get { return RptNZGSTReturnForm.CompanyAddress; } }

        public string CompanyNameAndAddress
        {
            get
            {
                // The name goes on the first line and the address follows one Environment.NewLine.
                // Line breaks already in CompanyAddress are kept, so a two-line address gives
                // three lines in total.
                return RptNZGSTReturnForm.CompanyName + Environment.NewLine + CompanyAddress;
            }
        }

        public string CompanyPhone{ get { return RptNZGSTReturnForm.CompanyPhone; } }

        public string CompanyGSTRegistrationNumber { get { return RptNZGSTReturnForm.CompanyGSTRegistrationNumber; } }

        public DateTime FromDate { get { return RptNZGSTReturnForm.FromDate; } }

        public DateTime ToDate { get { return RptNZGSTReturnForm.ToDate; } }

        public DateTime DueDate { get { return RptNZGSTReturnForm.DueDate; } }

        /// <summary>
        /// Box5 to Box16 are passed through unchanged, and no box is computed here from another.
        /// </summary>
        public decimal Box5 { get { return RptNZGSTReturnForm.Box5; } }

        public decimal Box6 { get { return RptNZGSTReturnForm.Box6; } }

        public decimal Box7 { get { return RptNZGSTReturnForm.Box7; } }

        public decimal Box8 { get { return RptNZGSTReturnForm.Box8; } }

        public decimal Box9 { get { return RptNZGSTReturnForm.Box9; } }

        public decimal Box10 { get { return RptNZGSTReturnForm.Box10; } }

        public decimal Box11 { get { return RptNZGSTReturnForm.Box11; } }

        public decimal Box12 { get { return RptNZGSTReturnForm.Box12; } }

        public decimal Box13 { get { return RptNZGSTReturnForm.Box13; } }

        public decimal Box14 { get { return RptNZGSTReturnForm.Box14; } }

        public decimal Box15 { get { return RptNZGSTReturnForm.Box15; } }

        public bool IsRefund { get { return RptNZGSTReturnForm.IsRefund; } }

        public string IsRefundText
        {
            get
            {
                // Gives "X" only when IsRefund is true and an empty string otherwise, which a
                // template can print as a tick in a box. IsToPayText below follows the same rule
                // from IsToPay.
                if (!IsRefund)
                {
                    return string.Empty;
                }

                return "X";
            }
        }

        public bool IsToPay { get { return RptNZGSTReturnForm.IsToPay; } }

        public string IsToPayText
        {
            get
            {
                if (!IsToPay)
                {
                    return string.Empty;
                }

                return "X";
            }
        }

        public decimal Box16 { get { return RptNZGSTReturnForm.Box16; } }
    }
}
