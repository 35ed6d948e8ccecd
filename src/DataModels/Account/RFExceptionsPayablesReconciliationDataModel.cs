/*
 * Presents one transaction line of the payables reconciliation exceptions report on top of the
 * reconciliation base model. The record constructor stores the record and copies its Is13Period
 * flag into the inherited IsP13FlagOn. Most properties read fields straight from the record.
 * DateOccurredInYear derives a financial year from the occurrence date, and the parent property
 * wraps the record's parent data in a parent data model on every read.
 */
using System;

using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Utilities.ARLive.Account;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFExceptionsPayablesReconciliationDataModel :  RFExceptionsPayablesReconciliationBaseDataModel
	{
		public RFExceptionsPayablesReconciliationDataModel ()
		{
		}

		public RFExceptionsPayablesReconciliationDataModel(IRptExceptionsPayablesReconciliation payableModel) : base (payableModel)
		{
			ExceptionsPayablesReconciliation = payableModel;
			// The flag is copied once at construction, whereas the Is13Period property below reads
			// the record each time.
			IsP13FlagOn = payableModel.Is13Period;
		}

		protected IRptExceptionsPayablesReconciliation ExceptionsPayablesReconciliation{ get; set; }

		// Use RptExceptionsPayablesReconciliation from the parent (RFExceptionsPayablesReconciliatioBaseDataModel)
		public IRptExceptionsPayablesReconciliation RptExceptionsPayablesReconciliation { get { return base.AccountSummary as IRptExceptionsPayablesReconciliation; } }

		public override int Id 
		{ 
			get 
			{ 
				return ExceptionsPayablesReconciliation.Id;
			}
		}

		public bool IsDisplayTotalDummy
		{
			get
			{
				// This is a hack to ensure that the detail lines of the report are always being shown.
				return true;
			}
		}

		public bool IsDisplayDifferenceDummy
		{
			get
			{
				// This is a hack to ensure that the detail lines of the report are always being shown.
				return true;
			}
		}

		public int EventId
		{
			get { return ExceptionsPayablesReconciliation.EventId; }
		}

		public string IdNumber
		{
			get { return ExceptionsPayablesReconciliation.IdNumber; }
		}

		public string Source
		{
			get { return ExceptionsPayablesReconciliation.Source; }
		}

		public int SourceType
		{
			get { return ExceptionsPayablesReconciliation.SourceType; }
		}

		public DateTime DateOccurred
		{
			get { return ExceptionsPayablesReconciliation.DateOccurred; }
		}

		public int DateOccurredInYear
		{
			get 
			{          
				// Both out values start at 0. The year is computed from the occurrence date, the
				// factory's last fiscal month and its current financial year; the period result is
				// discarded. The calculation is repeated on every read.
				int year = 0, period = 0;
				DateUtility.GetFinancialYearAndPeriod(DateOccurred, false, RFDataViewModelFactory.LastFiscalMonth, RFDataViewModelFactory.CurrentFinancialYear, out year, out period);
				return year;
			}
		}

		public bool Is13Period
		{
			get { return ExceptionsPayablesReconciliation.Is13Period; }
		}

		public string Memo
		{
			get { return ExceptionsPayablesReconciliation.Memo; }
		}

		public decimal? Debit
		{
			get { return ExceptionsPayablesReconciliation.Debit; }
		}

		public decimal? Credit
		{
			get { return ExceptionsPayablesReconciliation.Credit; }
		}

		public string JobNumber
		{
			get { return ExceptionsPayablesReconciliation.JobNumber; }
		}

		/// <summary>
		/// Constant true, so every line of this type counts as a detail row.
		/// </summary>
		public bool IsDetail
		{
			get
			{
				return true;
			}
		}

		public RFExceptionsPayablesReconciliationParentDataModel ExceptionsPayablesReconciliationParentDataModel
		{
			get
			{ 
				// Builds a new wrapper on each read, so two reads return different instances over
				// the same parent data and compare unequal by reference.
				return new RFExceptionsPayablesReconciliationParentDataModel (ExceptionsPayablesReconciliation.parentData);
			}
		}
	}
}
