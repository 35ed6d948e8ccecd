/*
 * Presents one customer payment line of a sales report, exposing the wrapped
 * IRptSalesCustomerPayment's card, sale, payment and address fields as read-only properties. Money
 * amounts go through inherited helpers that choose local or foreign values by the payment's
 * Currency. The View properties format those chosen amounts for display. Sale type and status
 * become display labels through two per-instance lookup tables, and the sales person is wrapped in
 * a cached sub-model used for grouping.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System.Collections.Generic;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
	public class RFSalesCustomerPaymentDataModel : RFDataModel
	{
		public RFSalesCustomerPaymentDataModel()
		{ }

		public RFSalesCustomerPaymentDataModel(IRptSalesCustomerPayment PaymentDetail)
			: base(PaymentDetail)
		{
			this.PaymentDetail = PaymentDetail;
		}

		protected IRptSalesCustomerPayment PaymentDetail { get; set; }

		public int ForeignCurrencyId
		{
			// A null foreign currency id on the sale amount maps to 0. DiscountAmount treats 0 as
			// having no foreign figure.
			get { return PaymentDetail.SaleAmount.ForeignCurrencyId == null ? 0 : PaymentDetail.SaleAmount.ForeignCurrencyId.Value; }
		}
		
		#region implemented abstract members of RFDataModel

        public override int Id
		{
            get { return PaymentDetail.Id; }
		}
        #endregion
		public IRptCardSummary Card
        {
            get { return PaymentDetail.Card; }
        }

        [ProductRestrictions(ProductCode.ProfessionalUk)]
        public IRptCardSummary SalePerson
        {
            get { return PaymentDetail.SalePerson; }
        }

		public int RecordID
        {
            get { return PaymentDetail.RecordID; }
        }

		public string ReceiptNo
        {
            get { return PaymentDetail.ReceiptNo; }
        }

		public DateTime DateOccurred
		{
			get { return PaymentDetail.DateOccurred; }
		}

		public string Memo
		{
			get { return PaymentDetail.Memo; }
		}

		public decimal SaleAmount
		{
			get
			{
				// The sale amount is reported net of freight. It uses the Value pair when the
				// original currency is in use and the payment has a Currency, and the
				// ValueInLocalCurrency pair otherwise. For example, a 120.00 sale with 20.00
				// freight gives 100.00.
				decimal saleAmount = default(decimal);
				if (IsUsingOriginalCurrency && PaymentDetail.Currency != null)
				{
					saleAmount = PaymentDetail.SaleAmount.Value - PaymentDetail.Freight.Value;
				}
				else
				{
					saleAmount = PaymentDetail.SaleAmount.ValueInLocalCurrency - PaymentDetail.Freight.ValueInLocalCurrency;
				}
				return saleAmount;
			}
		}

		public decimal Tax
		{
			get { return GetLocalOrForeignAmount(PaymentDetail.Currency, PaymentDetail.Tax); }
		}

		public decimal AmountPaid
		{
			get { return GetLocalOrForeignAmount(PaymentDetail.Currency, PaymentDetail.AmountPaid); }
		}

		public string ReferenceForCard
		{
			get { return PaymentDetail.ReferenceForCard; }
		}

		public SaleReportStatus Status
		{
			get { return PaymentDetail.Status; }
		}

		public SaleReportType Type
		{
			get { return PaymentDetail.Type; }
		}

		public IRptAddresses BillingAddress
		{
			get { return PaymentDetail.BillingAddress; }
		}

		public string Notes
		{
			get { return PaymentDetail.Notes; }
		}

		public string Terms
		{
			get { return PaymentDetail.Terms; }
		}

		public decimal CreditLimit
		{
			get { return GetLocalOrForeignAmount(PaymentDetail.Currency, PaymentDetail.CreditLimit); }
		}

		public double VolumeDiscount
		{
			get { return PaymentDetail.VolumeDiscount; }
		}

		public string TaxID
		{
			get { return PaymentDetail.TaxID; }
		}

		public decimal Frieght
		{
			get { return GetLocalOrForeignAmount(PaymentDetail.Currency, PaymentDetail.Freight); }
		}

		public DateTime? PromisedDate
		{
			get { return PaymentDetail.PromisedDate; }
		}

		public DateTime? DueDate
		{
			get { return PaymentDetail.DueDate; }
		}

		public string Comments
		{
			get { return PaymentDetail.Comments; }
		}

		public string ShipVia
		{
			get { return PaymentDetail.ShipVia; }
		}

		public decimal DiscountAmount
		{
			get
			{
				// A missing discount counts as zero in either currency, so the property yields
				// zero rather than failing on a null.
				decimal localCurrencyValue = PaymentDetail.DiscountAmount.HasValue ? PaymentDetail.DiscountAmount.Value : decimal.Zero;
				decimal foreignValue = PaymentDetail.DiscountAmountForeign.HasValue ? PaymentDetail.DiscountAmountForeign.Value : decimal.Zero;

				// Returns the local value unless the original currency is in use and the sale has
				// a nonzero foreign currency id. For example, with the original currency on, a
				// nonzero id, 10.00 local and 6.50 foreign, the result is 6.50.
				if (!IsUsingOriginalCurrency) return localCurrencyValue;
				return ForeignCurrencyId == 0 ? localCurrencyValue : foreignValue;
			}
		}

		public string PaymentMethod
		{
			get { return PaymentDetail.PaymentMethod; }
		}

		public string PaymentNotes
		{
			get { return PaymentDetail.PaymentNotes; }
		}

		public string CreditCardName
		{
			get { return PaymentDetail.CreditCardName; }
		}

		public string CreditCardNo
		{
			get { return PaymentDetail.CreditCardNo; }
		}

		public string AuthCode
		{
			get { return PaymentDetail.AuthCode; }
		}

		public string ChequeNo
		{
			get { return PaymentDetail.ChequeNo; }
		}

		public string BSB
		{
			get { return PaymentDetail.BSB; }
		}

		public string AccountNo
		{
			get { return PaymentDetail.AccountNo; }
		}

		public string AccountName
		{
			get { return PaymentDetail.AccountName; }
		}

		public string InvoiceNo
		{
			get { return PaymentDetail.InvoiceNo; }
		}

		[ProductRestrictions(isIgnored: true)]
		public IRptCurrency Currency
		{
			get { return PaymentDetail.Currency; }
		}

		public string SalesLayout
		{
			// Looks up the label for Type. A type with no entry in SALES_LAYOUT_MAPPING makes the
			// indexer throw KeyNotFoundException.
			get { return SALES_LAYOUT_MAPPING[Type]; }
		}

		public string InvoiceStatus
		{
			// Same lookup for Status. Only Closed, Credit, Open and Order have labels, so a status
			// outside those four throws KeyNotFoundException.
			get { return SALES_STATUS_MAPPING[Status]; }  
		}

		public string GroupTotal { get { return "GroupTotal"; } }

		public string ViewSaleAmount
		{
			get { return GetFormattedAmount(PaymentDetail.Currency, SaleAmount); }
		}

		public string ViewTax
		{
			get { return GetFormattedAmount(PaymentDetail.Currency, Tax); }
		}

		public string ViewAmountPaid
		{
			get { return GetFormattedAmount(PaymentDetail.Currency, AmountPaid); }
		}

		public string ViewCreditLimit
		{
			get { return GetFormattedAmount(PaymentDetail.Currency, CreditLimit); }
		}

		public string ViewFrieght
		{
			get { return GetFormattedAmount(PaymentDetail.Currency, Frieght); }
		}

		public string ViewDiscountAmount
		{
			// Blank when there is no discount. Otherwise the formatted amount gets a "Disc-"
			// prefix, so a 5.00 discount shows as Disc- followed by the formatted 5.00.
			get { return DiscountAmount == decimal.Zero ? string.Empty : "Disc-"+GetFormattedAmount(PaymentDetail.Currency, DiscountAmount); }
		}

		public string ViewCustomerBalance
		{
			// Card must be non-null here, because its CurrentBalance is read directly.
			get { return GetFormattedAmount(PaymentDetail.Currency, Card.CurrentBalance); }
		}

		/// <summary>
		/// These tables are instance fields, so each payment row builds its own copy of both.
		/// Unknown maps to an empty label rather than being left out.
		/// </summary>
		Dictionary<SaleReportType, string> SALES_LAYOUT_MAPPING = new Dictionary<SaleReportType, string>
        {
			{SaleReportType.Historical, "Historical Sales"},
            {SaleReportType.Item, "Item"},
            {SaleReportType.Miscellaneous, "Miscellaneous"},
			{SaleReportType.Professional, "Professional"},
			{SaleReportType.Service, "Service"},
			{SaleReportType.TimeBilling, "Time Billing"},
			{SaleReportType.Unknown, string.Empty}
        };

		Dictionary<SaleReportStatus, string> SALES_STATUS_MAPPING = new Dictionary<SaleReportStatus, string>
        {
            {SaleReportStatus.Closed, "Closed"},
            {SaleReportStatus.Credit, "Credit"},
			{SaleReportStatus.Open, "Open"},
			{SaleReportStatus.Order, "Order"}
        };

		private RFSalesCustomerPaymentSubDataModel _salePersonGroupingDataModel;

        [ProductRestrictions(ProductCode.ProfessionalUk)]
		public RFSalesCustomerPaymentSubDataModel SalePersonGroupingDataModel
		{
			get
			{
				// Built once from SalePerson and cached, so grouping code sees one stable object
				// per row.
				if (_salePersonGroupingDataModel == null)
				{
                    _salePersonGroupingDataModel = new RFSalesCustomerPaymentSubDataModel(SalePerson);
				}
				return _salePersonGroupingDataModel;
			}
		}
	}
}
