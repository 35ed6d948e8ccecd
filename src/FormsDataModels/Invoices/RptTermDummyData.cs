/*
 * Fixed payment terms for previews, with no stored data. Each read returns the same literal
 * payment type, early-payment discount, day counts and late charge, with Id -1.
 */
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
	public class RptTermDummyData : IRptTerm
	{
		public TermsPaymentType PaymentType { get { return TermsPaymentType.Due14thAfterMonthOf; } }
		public double DiscountForEarlyPayment { get { return 20; }}
		public int NumberOfDaysForDiscount { get { return 5; }}
		public int NumberOfDaysForBalanceDue { get { return 10; }}
		public double ChargeForLatePayment { get { return 2; } }
		public int Id { get { return -1; }}
	}
}
