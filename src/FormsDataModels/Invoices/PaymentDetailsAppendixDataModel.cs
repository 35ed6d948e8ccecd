/*
 * Turns optional invoice appendix data into visibility flags, summary strings and layout margins
 * for a payment-details page. Nested Show* flags gate each section: most depend on
 * IsAppendixEnabled through ShowHowToPaySection, while the schedule flag checks its own
 * conditions. All vertical positions derive from HowToPayTop, which moves down when a payment
 * schedule table is shown. Every margin is emitted as an invariant-culture string by CreateMargin.
 * A null appendix object disables every section.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VALNEVIK.Huxley.API.ApplicationServices.FormAppendix;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
	public class PaymentDetailsAppendixDataModel : FormBaseModel
	{
		/// <summary>
		/// Layout constants in the units written by CreateMargin. The row height multiplied by the
		/// schedule count sets the table height, and the spacing constants chain the footer and the
		/// how-to-pay block beneath it.
		/// </summary>
		private const double PaymentScheduleRowHeight = 18;
		private const double PaymentScheduleTableTop = 149;
		private const double PaymentScheduleFooterSpacing = 4;
		private const double PaymentScheduleFooterToHowToPaySpacing = 62;
		private const double NoScheduleHowToPayTop = 100;

		private readonly int _id;
		private readonly IFormAppendixData _appendixData;

		public PaymentDetailsAppendixDataModel(int id, IFormAppendixData appendixData)
		{
			_id = id;
			_appendixData = appendixData;
		}

		public override int Id => _id;

		/// <summary>
		/// Checks for null before IsEligible. ShowHowToPaySection depends on this, and
		/// InvoiceDetailsSummary and ShowBPaySection read _appendixData only after that flag is
		/// true.
		/// </summary>
		public bool IsAppendixEnabled => _appendixData != null && _appendixData.IsEligible;

		public bool ShowHowToPaySection => IsAppendixEnabled && _appendixData.ShowHowToPaySection;

		public byte[] OnlineInvoiceQRCode => _appendixData?.OnlineInvoiceQRCode;

		/// <summary>
		/// The pay-online section also needs a QR code image that is non-null and non-empty. A
		/// zero-length array hides the section.
		/// </summary>
		public bool ShowPayOnlineSection => ShowHowToPaySection && OnlineInvoiceQRCode != null && OnlineInvoiceQRCode.Length > 0;

		/// <summary>
		/// Joins the available parts with four spaces. The invoice number is added if it is not
		/// blank, and the due date only when no schedule table is shown. The balance is always
		/// last. Example with number 42 and a schedule shown: "Invoice number: 42    Balance due: "
		/// plus the formatted balance.
		/// </summary>
		public string InvoiceDetailsSummary
		{
			get
			{
				if (!ShowHowToPaySection)
				{
					return string.Empty;
				}

				var details = new List<string>();

				if (!string.IsNullOrWhiteSpace(_appendixData.InvoiceNumber))
				{
					details.Add("Invoice number: " + _appendixData.InvoiceNumber);
				}

				if (ShowDueDateSummary && _appendixData.DueDate.HasValue)
				{
					details.Add("Due date: " + FormatDate(_appendixData.DueDate));
				}

				details.Add(BalanceDueSummary);

				return string.Join("    ", details);
			}
		}

		/// <summary>
		/// A null appendix or null BalanceDue prints as zero. The amount uses currency format in
		/// the current culture, so the symbol and separators follow the running thread.
		/// </summary>
		public string BalanceDueSummary => "Balance due: " + (_appendixData?.BalanceDue ?? decimal.Zero).ToString("C2", CultureInfo.CurrentCulture);

		private string BillerCode => _appendixData?.BillerCode;

		private string CRN => _appendixData?.CRN;

		public bool ShowBPaySection => ShowHowToPaySection && _appendixData.ShowBPayDetails;

		/// <summary>
		/// A due date is redundant when the schedule table lists instalments, so it is suppressed
		/// in that case.
		/// </summary>
		public bool ShowDueDateSummary => ShowHowToPaySection && !ShowPaymentScheduleSection;

		public string BillerCodeSummary => "Biller code: " + BillerCode;

		public string CRNSummary => "Ref: " + CRN;

		/// <summary>
		/// Does not require IsEligible, only the data, its ShowPaymentSchedules flag and at least
		/// one schedule. PaymentSchedules is enumerated again by each caller.
		/// </summary>
		public bool ShowPaymentScheduleSection => _appendixData != null && _appendixData.ShowPaymentSchedules && PaymentSchedules.Any();

		/// <summary>
		/// Example: 3 schedules times 18 gives 54.
		/// </summary>
		public double PaymentScheduleTableHeight => PaymentSchedules.Count() * PaymentScheduleRowHeight;

		public string PaymentScheduleFooterMargin => CreateMargin(0, PaymentScheduleFooterTop);

		public string HowToPayTitleMargin => CreateMargin(0, HowToPayTop);

		/// <summary>
		/// The summary starts further right (351 rather than 259) when the schedule section is
		/// shown, and sits 3 units below the how-to-pay title.
		/// </summary>
		public string InvoiceDetailsSummaryMargin => CreateMargin(ShowPaymentScheduleSection ? 351 : 259, HowToPayTop + 3);

		public string HowToPayDividerMargin => CreateMargin(0, HowToPayTop + 27);

		public string PayOnlineQrCodeMargin => CreateMargin(0, HowToPayTop + 49);

		public string PayOnlineIconMargin => CreateMargin(130, HowToPayTop + 49);

		public string PayOnlineTitleMargin => CreateMargin(160, HowToPayTop + 55);

		public string PayOnlineTextMargin => CreateMargin(130, HowToPayTop + 84);

		public string BPayIconMargin => CreateMargin(400, HowToPayTop + 49);

		public string BPayTitleMargin => CreateMargin(430, HowToPayTop + 55);

		public string BPayRegisteredMarkMargin => CreateMargin(468, HowToPayTop + 55);

		public string BPayDetailsBoxMargin => CreateMargin(400, HowToPayTop + 89);

		public string BillerCodeSummaryMargin => CreateMargin(407, HowToPayTop + 94);

		public string CRNSummaryMargin => CreateMargin(407, HowToPayTop + 108);

		public string BPayDescriptionMargin => CreateMargin(400, HowToPayTop + 130);

		public string BPayMoreInfoMargin => CreateMargin(400, HowToPayTop + 154);

		public string BottomDividerMargin => CreateMargin(0, HowToPayTop + 210);

		/// <summary>
		/// Wraps each schedule lazily. The Select runs again each time the rows are enumerated.
		/// </summary>
		public IEnumerable<PaymentDetailsAppendixScheduleRow> PaymentScheduleRows => PaymentSchedules.Select(line => new PaymentDetailsAppendixScheduleRow(line));

		private IEnumerable<IFormAppendixPaymentSchedule> PaymentSchedules
		{
			get
			{
				// Falls back to an empty sequence when the appendix or its schedule list is null,
				// so Any and Count see zero rows instead of null.
				return _appendixData?.PaymentSchedules ?? Enumerable.Empty<IFormAppendixPaymentSchedule>();
			}
		}

		/// <summary>
		/// Example with 3 schedules: 149 + 54 + 4 = 207.
		/// </summary>
		private double PaymentScheduleFooterTop => PaymentScheduleTableTop + PaymentScheduleTableHeight + PaymentScheduleFooterSpacing;

		/// <summary>
		/// With a schedule shown, the block starts 62 below the footer: 207 + 62 = 269 in the 3-row
		/// example, giving a divider margin of "0,296,0,0". Without a schedule it is fixed at 100.
		/// </summary>
		private double HowToPayTop => ShowPaymentScheduleSection 
			? PaymentScheduleFooterTop + PaymentScheduleFooterToHowToPaySpacing 
			: NoScheduleHowToPayTop;

		private static string FormatDate(DateTime? date)
		{
			// Day/month/two-digit-year with invariant culture. A null date yields an empty string.
			return date.HasValue
				? date.Value.ToString("dd/MM/yy", CultureInfo.InvariantCulture)
				: string.Empty;
		}

		private static string CreateMargin(double left, double top)
		{
			// The "0" format rounds each value to a whole number without decimals. The result is
			// in left,top,right,bottom order with right and bottom always 0. Example: (400, 149)
			// gives "400,149,0,0".
			return string.Format(CultureInfo.InvariantCulture, "{0:0},{1:0},0,0", left, top);
		}
	}
}
