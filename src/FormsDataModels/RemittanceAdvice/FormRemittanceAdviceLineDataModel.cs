/*
 * Presents one remittance advice line as table columns for the form template engine, with columns
 * declared for each region template. FormRemittanceAdviceLineDataModel wraps an
 * IFrmRemittanceAdviceLine, or a new FormRemittanceAdviceLineDummyDataModel when built without
 * arguments, and each column getter reads that line when called. Every money column returns
 * preformatted text: the home amount with the culture's currency symbol when the line has no
 * ForeignCurrencyId, otherwise the foreign amount as a plain two-decimal number. The
 * previous-payments column is not read directly but derived by subtracting discounts from total
 * debits.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.RemittanceAdvice;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.RemittanceAdvice
{
	/// <summary>
	/// Form remittance advice line data model
	/// </summary>
	public class FormRemittanceAdviceLineDataModel : FormBaseModel
	{

		/// <summary>
		/// Initializes a new instance of the FormRemittanceAdviceLineDataModel Class
		/// </summary>
		/// <param name="line"></param>
		public FormRemittanceAdviceLineDataModel(IFrmRemittanceAdviceLine line) : base(line)
		{
			// A null line leaves RemittanceAdviceLine null, and the getters below read it without
			// a check, so reading them would throw NullReferenceException.
			if (line != null)
			{
				this.RemittanceAdviceLine = line;
			}
		}

		/// <summary>
		/// Initializes a new instance of the FormRemittanceAdviceLineDataModel Class
		/// </summary>
		public FormRemittanceAdviceLineDataModel() : base(null)
		{
			// The base receives null while the column getters read from a fresh sample line, so a
			// model built this way still returns readable values.
			RemittanceAdviceLine = new FormRemittanceAdviceLineDummyDataModel();
		}

		/// <summary>
		/// Remittance advice line property
		/// </summary>
		private IFrmRemittanceAdviceLine RemittanceAdviceLine { get; set; }

		/// <summary>
		/// Invoice number
		/// </summary>
		[FormTableColumn(FormTemplateType.UnitedStates, "INVOICE NO.", "Remittance Advice", Width = 145, ContentAlignment = HorizontalAlignment.Left)]
		public string InvoiceNo { get { return RemittanceAdviceLine.InvoiceNo; } }

		/// <summary>
		/// Invoice date
		/// </summary>
		[FormTableColumn(FormTemplateType.UnitedStates, "DATE", "Remittance Advice", Width = 140, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Left)]
		[FormTableColumn(FormTemplateType.Australia, "INVOICE DATE", "Remittance Advice", Width = 70, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Left)]
		public DateTime? InvoiceDate { get { return RemittanceAdviceLine.InvoiceDate; } }

		/// <summary>
		/// Amount
		/// </summary>
		[FormTableColumn(FormTemplateType.UnitedStates, "AMOUNT", "Remittance Advice", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
		[FormTableColumn(FormTemplateType.Canada, "ALLOCATION AMOUNT", "Remittance Advice", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
		public string AllocationAmount
		{ 
			get 
			{
				// The currency test is made per line, so lines in one table can differ in which
				// amounts and formats they show.
				if (!RemittanceAdviceLine.ForeignCurrencyId.HasValue)
				{
					// "c2" is the same standard currency format as "C2"; a missing amount becomes
					// 0, e.g. "$0.00" under en-US, and 99.5 gives "$99.50".
					return RemittanceAdviceLine.AllocationAmount.GetValueOrDefault().ToString("c2");
				}

				// The foreign amount uses "n2", which gives grouped digits and two decimals with
				// no currency symbol, e.g. 1500 gives "1,500.00" under en-US.
				return RemittanceAdviceLine.AllocationAmountForeign.GetValueOrDefault().ToString("n2");
			}
		}

		/// <summary>
		/// Account number
		/// </summary>
		[FormTableColumn(FormTemplateType.Canada, "ACCT NO.", "Remittance Advice", Width = 145, ContentAlignment = HorizontalAlignment.Left)]
		public string AccountNumber { get { return RemittanceAdviceLine.AccountNumber; } }
		
		/// <summary>
		/// Account name
		/// </summary>
		public string AccountName { get { return RemittanceAdviceLine.AccountName; } }

		/// <summary>
		/// Memo
		/// </summary>
		[FormTableColumn(FormTemplateType.Canada, "ALLOCATION MEMO", "Remittance Advice", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
		public string AllocationMemo { get { return RemittanceAdviceLine.AllocationMemo; } }
			
		/// <summary>
		/// Suppliers
		/// </summary>
		public string Suppliers { get { return RemittanceAdviceLine.Suppliers; } }
		
		/// <summary>
		/// Purchase number
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "PURCHASE NO.", "Remittance Advice", Width = 89, ContentAlignment = HorizontalAlignment.Left)]
		public string Purchase { get { return RemittanceAdviceLine.Purchase; } }
		
		/// <summary>
		/// Currency Code Property
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "CURRENCY CODE", "Remittance Advice", Width = 76, ContentAlignment = HorizontalAlignment.Left)]
		[FormTableColumn(FormTemplateType.Canada, "CURRENCY CODE", "Remittance Advice", Width = 76, ContentAlignment = HorizontalAlignment.Left)]
		[FormTableColumn(FormTemplateType.UnitedStates, "CURRENCY CODE", "Remittance Advice", Width = 116, ContentAlignment = HorizontalAlignment.Left)]
		[ForeignCurrencyOnlyColumn]
		public string CurrencyCode { get { return RemittanceAdviceLine.CurrencyCode; } }

		/// <summary>
		/// Invoice amount
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "INVOICE AMOUNT", "Remittance Advice", Width = 100, ContentAlignment = HorizontalAlignment.Right)]
		public string InvoiceTotalAmount
		{
			get
			{
				// The invoice total follows the same rule as AllocationAmount: the home value with
				// a currency symbol, or the foreign value as a plain number.
				if (!RemittanceAdviceLine.ForeignCurrencyId.HasValue)
				{
					return RemittanceAdviceLine.InvoiceTotalAmount.GetValueOrDefault().ToString("c2");
				}

				return RemittanceAdviceLine.InvoiceTotalAmountForeign.GetValueOrDefault().ToString("n2");
			}
		}

		/// <summary>
		/// Discount amount
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "DISCOUNTS", "Remittance Advice", Width = 72, BindingStringFormat = "P", ContentAlignment = HorizontalAlignment.Left)]
		public string InvoiceDiscounts
		{
			get
			{
				// Discounts are returned as currency or number text like the other money columns.
				if (!RemittanceAdviceLine.ForeignCurrencyId.HasValue)
				{
					return RemittanceAdviceLine.InvoiceDiscounts.GetValueOrDefault().ToString("c2");
				}

				return RemittanceAdviceLine.InvoiceDiscountsForeign.GetValueOrDefault().ToString("n2");
			}
		}

		/// <summary>
		/// Previous Payments
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "PREVIOUS PAYMENTS", "Remittance Advice", Width = 100, ContentAlignment = HorizontalAlignment.Right)]
		public string InvoiceTotalDebits
		{
			get
			{
				if (!RemittanceAdviceLine.ForeignCurrencyId.HasValue)
				{
					// Discounts, treated as 0 when missing, are taken off total debits before
					// formatting. For example, debits 150 and discounts 20 give "$130.00". If the
					// debits are null, the lifted subtraction yields null and the result is
					// "$0.00" whatever the discount.
					return (RemittanceAdviceLine.InvoiceTotalDebits - RemittanceAdviceLine.InvoiceDiscounts.GetValueOrDefault()).GetValueOrDefault().ToString("c2");
				}

				// The same subtraction is made on the foreign values and formatted with "n2", e.g.
				// foreign debits 100 with no foreign discounts give "100.00".
				return (RemittanceAdviceLine.InvoiceTotalDebitsForeign - RemittanceAdviceLine.InvoiceDiscountsForeign.GetValueOrDefault()).GetValueOrDefault().ToString("n2");
			}
		}

		/// <summary>
		/// Debit amount
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "INVOICE DEBIT MEMOS", "Remittance Advice", Width = 130, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
		public string InvoiceDebitMemos
		{
			get
			{
				if (!RemittanceAdviceLine.ForeignCurrencyId.HasValue)
				{
					// Debit memos follow the same home-or-foreign choice, and a missing value
					// shows as zero.
					return RemittanceAdviceLine.InvoiceDebitMemos.GetValueOrDefault().ToString("c2");
				}

				return RemittanceAdviceLine.InvoiceDebitMemosForeign.GetValueOrDefault().ToString("n2");
			}
		}

		/// <summary>
		/// Credit amount
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "INVOICE PAYMENTS", "Remittance Advice", Width = 130, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
		public string InvoicePayments
		{
			get
			{
				if (!RemittanceAdviceLine.ForeignCurrencyId.HasValue)
				{
					// Payments follow the same home-or-foreign choice, and a missing value shows
					// as zero.
					return RemittanceAdviceLine.InvoicePayments.GetValueOrDefault().ToString("c2");
				}

				return RemittanceAdviceLine.InvoicePaymentsForeign.GetValueOrDefault().ToString("n2");
			}
		}

		/// <summary>
		/// Name of category
		/// </summary>
		[FormTableColumn(FormTemplateType.Australia, "CATEGORY", "Remittance Advice", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
		[ProductRestrictions(ProductCode.PayrollPlus)]
		public string Category { get { return RemittanceAdviceLine.Category; } }
	}
}
