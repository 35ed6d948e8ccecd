/*
 * Implements a remittance advice line with constant placeholder values. The date is read from
 * DateUtility on each call, and one property carries a product restriction. Apart from the 123
 * allocation, every amount is zero, and the foreign currency id is null.
 */
using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.RemittanceAdvice;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.RemittanceAdvice
{
    public class FormRemittanceAdviceLineDummyDataModel : IFrmRemittanceAdviceLine
    {
        public decimal? AllocationAmount
        {
            get { return 123; }
        }

        public DateTime? InvoiceDate
        {
            // Gives the current client time, not a fixed date, so the value changes between reads.
            get { return DateUtility.NowForClient(); }
        }

        public decimal? InvoiceDebitMemos
        {
            get { return 0.00M; }
        }

        public decimal? InvoiceDiscounts
        {
            get { return 0.00M; }
        }

        public decimal? InvoicePayments
        {
            get { return 0.00M; }
        }

        public decimal? InvoiceTotalAmount
        {
            get { return 0.00M; }
        }

        public decimal? InvoiceTotalDebits
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// The foreign-currency amounts are all zero, which matches ForeignCurrencyId below being
        /// null.
        /// </summary>
        public decimal? AllocationAmountForeign
        {
            get { return 0.0M; }
        }
        
        public decimal? InvoiceDebitMemosForeign
        {
            get { return 0.0M; }
        }
        
        public decimal? InvoiceDiscountsForeign
        {
            get { return 0.0M; }
        }
        
        public decimal? InvoiceTotalAmountForeign
        {
            get { return 0.0M; }
        }
        
        public decimal? InvoiceTotalDebitsForeign
        {
            get { return 0.0M; }
        }
        
        public decimal? InvoicePaymentsForeign
        {
            get { return 0.00M; }
        }

        /// <summary>
        /// Null leaves this placeholder line with no foreign currency set.
        /// </summary>
        public int? ForeignCurrencyId
        {
            get { return null; }
        }

        public string Purchase
        {
            get { return "Purchase"; }
        }

        public string Suppliers
        {
            get { return "Suppliers"; }
        }

        /// <summary>
        /// The Category property carries a ProductRestrictions attribute for ProductCode.Category.
        /// No other member here is restricted.
        /// </summary>
        [ProductRestrictions(ProductCode.Category)]
        public string Category
        {
            get { return "Category"; }
        }

        public string AccountName
        {
            get { return "AccountName"; }
        }

        public string AccountNumber
        {
            get { return "AccountNumber"; }
        }

        public string AllocationMemo
        {
            get { return "AllocationMemo"; }
        }

        public string InvoiceNo
        {
            get { return "InvoiceNo"; }
        }

        /// <summary>
        /// The placeholder currency code is fixed to "AUD".
        /// </summary>
        public string CurrencyCode
        {
            get { return "AUD"; }
        }

        /// <summary>
        /// -1 is returned as the Id for the placeholder line.
        /// </summary>
        public int Id
        {
            get { return -1; }
        }
    }
}
