/*
 * Adapts one IFrmInvoiceTaxLine into the columns of an invoice tax table. The FormTableColumn
 * attributes give each column's header, width and alignment. Every getter reads through the
 * wrapped line, converting rates from percentages to fractions and choosing local or foreign
 * amounts by ForeignCurrencyId.
 */
using System.Windows;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
	public class InvoiceTaxLineDataModel : FormInvoiceBaseLineDataModel
	{
		/// <summary>
		/// Stores the line that every getter reads. The parameterless constructor leaves it unset,
		/// so the getters need this constructor's line before they are read.
		/// </summary>
		public InvoiceTaxLineDataModel(IFrmInvoiceTaxLine line)
		{
			_IFrmPrePrintedTaxLine = line;
		}
			
		public InvoiceTaxLineDataModel(){}

		IFrmInvoiceTaxLine _IFrmPrePrintedTaxLine { get; set; }

		[FormTableColumn("Code", "Invoice", Width = 50, ContentAlignment = HorizontalAlignment.Center)]
		public string TaxCodeImportConsolidated
		{
			get { return _IFrmPrePrintedTaxLine.TaxCodeImportConsolidated; }
		}

		/// <summary>
		/// Rate column: the stored percentage is divided by 100 to match the "%" format. Example:
		/// 10 becomes 0.1, shown as "10%". For either withholding-tax code type the sign is
		/// flipped, so 10 becomes -0.1, which the format's negative section shows as "(10%)". A
		/// null rate yields 0.
		/// </summary>
		[FormTableColumn("Rate", "Invoice", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
		public double? TaxRate
		{
			get
			{
				var taxRate = _IFrmPrePrintedTaxLine.TaxRate;

				if (taxRate != null)
				{
					return (CodeType == TaxCodeType.WithholdingTaxSoftware || CodeType == TaxCodeType.PaygWithholdingTaxSoftware) 
						? -taxRate / 100 
						: taxRate / 100;
				}

				return 0;
			}
		}

		[FormTableColumn("GST", "Invoice", Width = 75, ContentAlignment = HorizontalAlignment.Right)]
		public string TaxTotal
		{
            // With no foreign currency the local TaxTotal is formatted as currency ("C2", culture
            // symbol included). Otherwise TaxTotalForeign is formatted as a plain number ("N2"). A
            // null amount prints as 0 in either case.
            get { return _IFrmPrePrintedTaxLine.ForeignCurrencyId == null ? (_IFrmPrePrintedTaxLine.TaxTotal ?? decimal.Zero).ToString("C2") : (_IFrmPrePrintedTaxLine.TaxTotalForeign ?? decimal.Zero).ToString("N2"); }
		}

		[FormTableColumn("Sale Amount", "Invoice", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
		public string SalesValue
		{
			// Same local/foreign choice as TaxTotal, applied to the sale amount.
			get { return _IFrmPrePrintedTaxLine.ForeignCurrencyId == null ? (_IFrmPrePrintedTaxLine.SalesValue ?? decimal.Zero).ToString("C2") : (_IFrmPrePrintedTaxLine.SalesValueForeign ?? decimal.Zero).ToString("N2"); }
		}

        [FormTableColumn("Tax Code Description", "Invoice", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string TaxCodeDescription 
        { 
            get
            {
                return _IFrmPrePrintedTaxLine.TaxCodeDescription;
            }
        }

		/// <summary>
		/// Casts the nullable short to the enum. A null TaxCodeType would throw
		/// InvalidOperationException. This getter is also read by TaxRate whenever the rate is
		/// non-null.
		/// </summary>
		public TaxCodeType CodeType
		{ 
			get
			{ 
				return (TaxCodeType) _IFrmPrePrintedTaxLine.TaxCodeType;
			}
		}
        
		/// <summary>
		/// Same percent-to-fraction conversion as TaxRate, but without the sign flip for
		/// withholding codes. Example: 10 becomes 0.1 for every code type.
		/// </summary>
		public double? TaxRatePercent
		{
			get
			{
				var taxRate = _IFrmPrePrintedTaxLine.TaxRate;

				return taxRate != null
					? taxRate / 100
					: 0;
			}
		}
	}
}
