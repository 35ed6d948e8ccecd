/*
 * Presents one remittance advice summary to the form template engine as labelled fields for each
 * region template, plus one table of lines. FormRemittanceAdviceDataModel keeps the
 * IFrmRemittanceAdviceSummary given to its constructor, and every field getter reads from it when
 * called rather than copying values at construction. Money fields choose the home or foreign
 * amount by whether the summary has a ForeignCurrencyId, and the line table is built once by
 * wrapping each summary line in FormRemittanceAdviceLineDataModel. Some fields expose one source
 * value under different labels and restrictions: CompanyRegNumber and ABN both read ABN, and
 * GSTRegNumber and SalesTaxNumber both read SalesTaxNumber. FormRemittanceAdviceBaseDummyDataModel
 * implements the same summary interface with fixed sample values and four sample lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Form remittance advice data model
	/// </summary>
	public class FormRemittanceAdviceDataModel : FormBaseModel
	{
		/// <summary>
		/// Initializes a new instance of the FormRemittanceAdviceDataModel class
		/// </summary>
		public FormRemittanceAdviceDataModel() : this(null) { }

		/// <summary>
		/// Initializes a new instance of the FormRemittanceAdviceDataModel class
		/// </summary>
		/// <param name="remittanceEntity"></param>
		public FormRemittanceAdviceDataModel(IFrmRemittanceAdviceSummary remittanceEntity) : base(remittanceEntity)
		{
			// The entity goes to the base constructor even when it is null, but then
			// RemittanceSummary keeps its default of null, and the getters below read it without a
			// check, so reading them would throw NullReferenceException.
			if (remittanceEntity != null)
			{
				// The summary is held by reference, so every field except the cached line table
				// shows the summary's values as they are when the field is read.
				this.RemittanceSummary = remittanceEntity;
			}
		}

		/// <summary>
		/// Remittance Summary property
		/// </summary>
		private IFrmRemittanceAdviceSummary RemittanceSummary { get; set; }

		/// <summary>
		/// Company registration number
		/// </summary>
		[FormField(FormTemplateType.Australia, "Company Reg. Number", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.Canada, "Company Reg. Number", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.UnitedStates, "Company Reg. Number", "Remittance Advice", StyleKey = "DefaultStyle")]
		[ProductRestrictions(ComplianceRegion.NOTAUS)]
		public string CompanyRegNumber { get{ return RemittanceSummary.ABN;} }

		/// <summary>
		/// ABN
		/// </summary>
		[FormField(FormTemplateType.Australia, "A.B.N.", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.Canada, "A.B.N.", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.UnitedStates, "A.B.N.", "Remittance Advice", StyleKey = "DefaultStyle")]
		[ProductRestrictions(ComplianceRegion.NZ)]
		public string ABN { get { return RemittanceSummary.ABN; } }

		/// <summary>
		/// ACN
		/// </summary>
		[FormField(FormTemplateType.Australia, "A.C.N.", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.Canada, "A.C.N.", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.UnitedStates, "A.C.N.", "Remittance Advice", StyleKey = "DefaultStyle")]
		[ProductRestrictions(ComplianceRegion.NZ)]
		public string ACN { get { return RemittanceSummary.ACN; } }

		/// <summary>
		/// ABN Branch
		/// </summary>
		[FormField(FormTemplateType.Australia, "A.B.N. Branch", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.Canada, "A.B.N. Branch", "Remittance Advice", StyleKey = "DefaultStyle")]
		[FormField(FormTemplateType.UnitedStates, "A.B.N. Branch", "Remittance Advice", StyleKey = "DefaultStyle")]
		[ProductRestrictions(ComplianceRegion.NZ)]
		public string ABNBranch { get { return RemittanceSummary.ABNBranch; } }

		/// <summary>
		/// Cheque amount
		/// </summary>
		[FormField(FormTemplateType.Australia, "Cheque Amount", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157, HorizontalContentAlignment = HorizontalAlignment.Left)]
		[FormField(FormTemplateType.Canada, "Cheque Amount", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157, HorizontalContentAlignment = HorizontalAlignment.Left)]
		[FormField(FormTemplateType.UnitedStates, "Cheque Amount", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157, HorizontalContentAlignment = HorizontalAlignment.Left)]
		public string ChequeAmount
		{
			// Returns text rather than a decimal so that each branch can apply its own format
			// string.
			get
			{
				// A summary without a ForeignCurrencyId is treated as home currency; the same test
				// drives IsForeignCurrency, so the two always agree for one summary. The sample
				// summary's ForeignCurrencyId is null, so it takes this branch.
				if(!RemittanceSummary.ForeignCurrencyId.HasValue)
				{
					// GetValueOrDefault turns a missing amount into 0, and "C2" adds the current
					// culture's currency symbol with two decimals, e.g. 1234.5 gives "$1,234.50"
					// under en-US, and the sample summary's 0.00 gives "$0.00".
					return RemittanceSummary.ChequeAmount.GetValueOrDefault().ToString("C2");
				}

				// For a foreign cheque the foreign amount is formatted with "n2", which groups
				// digits and keeps two decimals but adds no currency symbol, e.g. 1234.5 gives
				// "1,234.50" under en-US; a missing foreign amount shows as "0.00".
				return RemittanceSummary.ChequeAmountForeign.GetValueOrDefault().ToString("n2");
			}
		}

		/// <summary>
		/// ChequeNumber
		/// </summary>
		[FormField(FormTemplateType.Australia, "Cheque Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[FormField(FormTemplateType.Canada, "Cheque Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[FormField(FormTemplateType.UnitedStates, "Cheque Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		public string ChequeNumber { get { return RemittanceSummary.ChequeNumber; } }

		/// <summary>
		/// Company Name property
		/// </summary>
		[FormField(FormTemplateType.Australia, "Company Name", "Remittance Advice", StyleKey = "CompanyNameStyle", FontSize = 29d, FieldWidth = 234, FieldHeight = 29)]
		[FormField(FormTemplateType.Canada, "Company Name", "Remittance Advice", StyleKey = "CompanyNameStyle", FontSize = 20d, FieldWidth = 234, FieldHeight = 29)]
		[FormField(FormTemplateType.UnitedStates, "Company Name", "Remittance Advice", StyleKey = "CompanyNameStyle", FontSize = 29d, FieldWidth = 234, FieldHeight = 29)]
		public override string CompanyName { get { return RemittanceSummary.CompanyName; } }
		
		/// <summary>
		/// Company Address property
		/// </summary>
		[FormField(FormTemplateType.Australia, "Company Address", "Remittance Advice", StyleKey = "CompanyAddressStyle", FieldWidth = 234, FieldHeight = 60)]
		[FormField(FormTemplateType.Canada, "Company Address", "Remittance Advice", StyleKey = "CompanyAddressStyle", FieldWidth = 234, FieldHeight = 60)]
		[FormField(FormTemplateType.UnitedStates, "Company Address", "Remittance Advice", StyleKey = "CompanyAddressStyle", FieldWidth = 234, FieldHeight = 60)]
		public string CompanyAddress { get { return RemittanceSummary.CompanyAddress; } }

		/// <summary>
		/// Date
		/// </summary>
		[FormField(FormTemplateType.Australia, "Date", "Remittance Advice", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldWidth = 98)]
		[FormField(FormTemplateType.Canada, "Date", "Remittance Advice", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldWidth = 98)]
		[FormField(FormTemplateType.UnitedStates, "Date", "Remittance Advice", BindingStringFormat = "d", StyleKey = "DefaultStyle", FieldWidth = 98)]
		public DateTime? Date { get { return RemittanceSummary.Date; } }

		/// <summary>
		/// Memo
		/// </summary>
		[FormField(FormTemplateType.Australia, "Memo", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 677)]
		[FormField(FormTemplateType.Canada, "Memo", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 677)]
		[FormField(FormTemplateType.UnitedStates, "Memo", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 677)]
		public string Memo { get { return RemittanceSummary.Memo; } }
		
		/// <summary>
		/// Pay to the order of
		/// </summary>
		[FormField(FormTemplateType.Australia, "Payee", "Remittance Advice", StyleKey = "BillingAddressStyle", FieldHeight = 80, FieldWidth = 350)]
		[FormField(FormTemplateType.Canada, "Payee", "Remittance Advice", StyleKey = "BillingAddressStyle", FieldHeight = 80, FieldWidth = 350)]
		[FormField(FormTemplateType.UnitedStates, "Payee", "Remittance Advice", StyleKey = "BillingAddressStyle", FieldHeight = 80, FieldWidth = 350)]
		public string Payee { get { return RemittanceSummary.Payee; } }

		/// <summary>
		/// GST tax registration number
		/// </summary>
		[FormField(FormTemplateType.Australia, "Sales Tax Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[FormField(FormTemplateType.Canada, "Sales Tax Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[FormField(FormTemplateType.UnitedStates, "Sales Tax Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[ProductRestrictions(ComplianceRegion.NZ)]
		public string SalesTaxNumber { get { return RemittanceSummary.SalesTaxNumber; } }

		/// <summary>
		/// Sales Tax registration number
		/// </summary>
		[FormField(FormTemplateType.Australia, "GST Reg. Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[FormField(FormTemplateType.Canada, "GST Reg. Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[FormField(FormTemplateType.UnitedStates, "GST Reg. Number", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[ProductRestrictions(ComplianceRegion.NOTAUS)]
		public string GSTRegNumber { get { return RemittanceSummary.SalesTaxNumber; } }

		/// <summary>
		/// Name of category
		/// </summary>
		[FormField(FormTemplateType.Canada, "Category", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[FormField(FormTemplateType.UnitedStates, "Category", "Remittance Advice", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 157)]
		[ProductRestrictions(ProductCode.PayrollPlus)]
		public string Category { get { return RemittanceSummary.Category; } }

		/// <summary>
		/// Id Property
		/// </summary>
		public override int Id
		{
			// The Id comes straight from the wrapped summary, so two models built over the same
			// summary report the same Id.
			get { return this.RemittanceSummary.Id; }
		}

		/// <summary>
		/// Remittance advice lines
		/// </summary>
		private List<FormRemittanceAdviceLineDataModel> _RemittanceAdviceLines;

		/// <summary>
		/// Remittance advice lines
		/// </summary>
		[FormTable(FormTemplateType.Australia, "PayBills Table", "Remittance Advice", Width = 677, Height = 350)]
		[FormTable(FormTemplateType.Canada, "Spend Money Table", "Remittance Advice", Width = 527, Height = 350)]
		[FormTable(FormTemplateType.UnitedStates, "Credit Refunds Table", "Remittance Advice", Width = 527, Height = 350)]
		public IEnumerable<FormRemittanceAdviceLineDataModel> remittanceAdviceLine
		{
			// The table rows are built on first read and kept in _RemittanceAdviceLines for the
			// life of this model.
			get
			{
				// The cache is tested only for null, so any change to the summary's line
				// collection after the first read is not reflected in the rows.
				if (_RemittanceAdviceLines == null)
				{
					// The list is assigned before it is filled, so if enumerating the source
					// throws part way through, later reads return the partly filled list instead
					// of rebuilding it.
					_RemittanceAdviceLines = new List<FormRemittanceAdviceLineDataModel>();
					// Source lines are enumerated once, in their own order, and each becomes one
					// table row; an empty collection gives an empty table.
					foreach (var i in this.RemittanceSummary.remittanceAdviceLine)
					{
						// Each row wraps its source line by reference, so its column values are
						// read from that line when the template asks for them.
						_RemittanceAdviceLines.Add(new FormRemittanceAdviceLineDataModel(i));
					}
				}
				// The same List instance is returned on every read, exposed only as IEnumerable.
				return _RemittanceAdviceLines;
			}
		}

		/// <summary>
		/// Check for foreign currency
		/// </summary>
		public bool IsForeignCurrency => this.RemittanceSummary.ForeignCurrencyId.HasValue;

	}

	/// <summary>
	/// Form Remittance Advice Dummy Data Model
	/// </summary>
	public class FormRemittanceAdviceBaseDummyDataModel : IFrmRemittanceAdviceSummary
	{
		/// <summary>
		/// Remittance Advice Lines
		/// </summary>
		private List<FormRemittanceAdviceLineDummyDataModel> _remittanceAdviceLine;

		/// <summary>
		/// Category
		/// </summary>
		[ProductRestrictions(ProductCode.PayrollPlus)]
		public string Category { get { return "Category"; } }

		/// <summary>
		/// ABN
		/// </summary>
		public string ABN { get { return "99 999 999 999"; } }

		/// <summary>
		/// ACN
		/// </summary>
		public string ACN { get { return "999999999999999"; } }

		/// <summary>
		/// ABN Branch
		/// </summary>
		public string ABNBranch { get { return "99999999999"; } }
		
		/// <summary>
		/// Cheque Amount
		/// </summary>
		public decimal? ChequeAmount { get { return 0.00m; } }

		/// <summary>
		/// ChequeAmountForeign property
		/// </summary>
		public decimal? ChequeAmountForeign => 0.0m;

		/// <summary>
		/// ForeignCurrencyId property
		/// </summary>
		public int? ForeignCurrencyId => null;

		/// <summary>
		/// Cheque Number
		/// </summary>
		public string ChequeNumber { get { return "999999"; } }

		/// <summary>
		/// Company Address
		/// </summary>
		public string CompanyAddress { get { return "Your Street \r\n Your Town \r\n Your State"; } }

		/// <summary>
		/// Company Name
		/// </summary>
		public string CompanyName { get { return "Your Company Name"; } }


		/// <summary>
		/// Date
		/// </summary>
		public DateTime? Date { get { return VALNEVIK.Huxley.Utilities.DateUtility.NowForClient.Invoke(); } }

		/// <summary>
		/// Memo
		/// </summary>
		public string Memo { get { return "This is the memo"; } }

		/// <summary>
		/// Page Number
		/// </summary>
		public string PageNo { get { return "Page"; } }

		/// <summary>
		/// Payee
		/// </summary>
		public string Payee { get { return "John Q.Public \r\n 1234 N.Main Street \r\n Any Town \r\n Any State 12345"; } }

		/// <summary>
		/// Tax registration number
		/// </summary>
		public string SalesTaxNumber { get { return "9999999999"; } }

		/// <summary>
		/// Id Property
		/// </summary>
		public int Id
		{
			// Every sample summary reports the same fixed Id of -1, so sample instances cannot be
			// told apart by Id.
			get { return -1; }
		}

		/// <summary>
		/// Remittance Advice Line
		/// </summary>
		public IEnumerable<IFrmRemittanceAdviceLine> remittanceAdviceLine
		{
			// The four sample lines are created on first read and reused on every later read of
			// this instance.
			get
			{
				if (this._remittanceAdviceLine == null)
				{
					// Each entry is a fresh FormRemittanceAdviceLineDummyDataModel, so a table
					// filled from this sample always has exactly four rows.
					this._remittanceAdviceLine = new List<FormRemittanceAdviceLineDummyDataModel>()
					{					
						new FormRemittanceAdviceLineDummyDataModel(),
						new FormRemittanceAdviceLineDummyDataModel(),
						new FormRemittanceAdviceLineDummyDataModel(),
						new FormRemittanceAdviceLineDummyDataModel()
					};
				}

				// Cast gives a lazily evaluated view of the cached list typed as
				// IFrmRemittanceAdviceLine. It succeeds for every element because
				// FormRemittanceAdviceLineDummyDataModel is assigned to an
				// IFrmRemittanceAdviceLine property in the line model's parameterless constructor.
				return this._remittanceAdviceLine.Cast<IFrmRemittanceAdviceLine>();
			}
		}
	}
}
