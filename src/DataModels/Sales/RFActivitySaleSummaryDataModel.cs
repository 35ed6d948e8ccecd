/*
 * Wraps one sale summary report row as a data model. Plain values are read from the row on every
 * access, and money values are taken in local currency. The related customer, salesperson,
 * activity, referral source, category and shipping-method models are each built on first read and
 * then cached. IsVisible starts false in both constructors, and like TotalOfQuantity and
 * TotalOfAmount it is set by callers rather than taken from the row. Identifier and
 * ReferenceForCard are implemented explicitly, so callers reach them only through
 * IRFSalesBaseDataModel.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
	/// <summary>
	/// Implements IRFDataModel as well as the sales base interface that is used for the explicit
	/// members below.
	/// </summary>
	public class RFActivitySaleSummaryDataModel : RFDataModel, IRFSalesBaseDataModel, IRFDataModel
	{
		private RFCardDataModel _customer;

		private RFCardDataModel _salePerson;

		private RFActivityDataModel _activity;

		private RFReferralSourceDataModel _referralSource;

		private RFCategoryListDataModel _category;

		private RFShippingMethodDataModel _shippingMethod;

		/// <summary>
		/// The parameterless constructor leaves SaleSummary unset but still hides the row by
		/// default.
		/// </summary>
		public RFActivitySaleSummaryDataModel() => IsVisible = false;

		public RFActivitySaleSummaryDataModel(IRptActivitySaleSummary saleSummary) : base(saleSummary)
		{
			SaleSummary = saleSummary;
			IsVisible = false;
		}

		/// <summary>
		/// Reading this builds and caches the customer model if it has not been built yet.
		/// </summary>
		string IRFSalesBaseDataModel.Identifier => Customer.Identifier;

		/// <summary>
		/// The foreign currency id is taken from AppliedAmount, not from SaleAmount.
		/// </summary>
		public int? ForeignCurrencyId => SaleSummary.AppliedAmount.ForeignCurrencyId;

		public override int Id => SaleSummary.Id;

		public int RecordId => SaleSummary.RecordId;

		public string EventId => SaleSummary.EventId;

		public string CustomerPONo => SaleSummary.CustomerPONo;

		public int? CustomerId => SaleSummary.CustomerId;

		/// <summary>
		/// Built on the first read and kept afterwards; the related models below follow the same
		/// pattern.
		/// </summary>
		public RFCardDataModel Customer
		{
			get
			{
				if (_customer == null)
				{
					_customer = new RFCardDataModel(SaleSummary.Customer);
				}

				return _customer;
			}
		}

		public DateTime DateOccurred => SaleSummary.DateOccurred;

		public DateTime? DatePromised => SaleSummary.DatePromised;

		public decimal SaleAmount => SaleSummary.SaleAmount.ValueInLocalCurrency;

		public decimal AppliedAmount => SaleSummary.AppliedAmount.ValueInLocalCurrency;

		public decimal BalanceDue => SaleSummary.BalanceDue.ValueInLocalCurrency;

		public int? SalePersonId => SaleSummary.SalePersonId;

		public RFCardDataModel SalePerson
		{
			get
			{
				if (_salePerson == null)
				{
					_salePerson = new RFCardDataModel(SaleSummary.SalePerson);
				}

				return _salePerson;
			}
		}

		/// <summary>
		/// Virtual so the detail model can take the activity from its sales line instead.
		/// </summary>
		public virtual int? ActivityId => SaleSummary.ActivityId;

		public virtual RFActivityDataModel Activity
		{
			get
			{
				if (_activity == null)
				{
					_activity = new RFActivityDataModel(SaleSummary.Activity);
				}

				return _activity;
			}
		}

		/// <summary>
		/// TotalOfQuantity and TotalOfAmount are plain settable values. They are not linked to
		/// Quantity or Amount unless a caller fills them.
		/// </summary>
		public decimal TotalOfQuantity { get; set; }

		public decimal Quantity => SaleSummary.Quantity;

		public decimal TotalOfAmount { get; set; }

		public decimal Amount => SaleSummary.Amount.ValueInLocalCurrency;

		public int? ReferralSourceId => SaleSummary.ReferralSourceId;

		public RFReferralSourceDataModel ReferralSource
		{
			get
			{
				if (_referralSource == null)
				{
					_referralSource = new RFReferralSourceDataModel(SaleSummary.ReferralSource);
				}

				return _referralSource;
			}
		}

		public int? CategoryId => SaleSummary.CategoryId;

		public RFCategoryListDataModel Category
		{
			get
			{
				if (_category == null)
				{
					_category = new RFCategoryListDataModel(SaleSummary.Category);
				}

				return _category;
			}
		}

		public int? ShippingMethodId => SaleSummary.ShippingMethodId;

		public RFShippingMethodDataModel ShippingMethod
		{
			get
			{
				if (_shippingMethod == null)
				{
					_shippingMethod = new RFShippingMethodDataModel(SaleSummary.ShippingMethod);
				}

				return _shippingMethod;
			}
		}

		public SaleReportStatus Status => SaleSummary.Status;

		public SaleReportType Type => SaleSummary.Type;

		/// <summary>
		/// Starts false in both constructors, and only callers change it.
		/// </summary>
		public bool IsVisible { get; set; }

		private IRptActivitySaleSummary SaleSummary { get; set; }

		/// <summary>
		/// Maps the card reference to the customer PO number, and is reachable only through the
		/// interface.
		/// </summary>
		string IRFSalesBaseDataModel.ReferenceForCard => SaleSummary.CustomerPONo;
	}
}
