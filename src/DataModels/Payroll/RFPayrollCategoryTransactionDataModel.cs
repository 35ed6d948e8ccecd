/*
 * Presents one payroll category transaction row, grouping its members by the transaction, journal,
 * transaction-detail and payroll-category shapes named in the regions. Scalar values pass straight
 * through from the wrapped report entity. Job, employee, account category and payroll category are
 * wrapped in their own data models on first read and cached. Debit and credit come as stored
 * rather than being derived from an amount.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
	public class RFPayrollCategoryTransactionDataModel : RFDataModel
	{
		/// <summary>
		/// Caches for the lazily built related models; each stays null while the entity's matching
		/// object is null.
		/// </summary>
		private RFJobDataModel _jobDataModel;
		private RFCardDataModel _emp;
		private RFCategoryListDataModel _categoryDataModel;
		private RFPayrollCategoryListDataModel _payrollCategory;

		/// <summary>
		/// The wrapped entity is stored but not passed to the base constructor.
		/// </summary>
		public RFPayrollCategoryTransactionDataModel(IRptPayrollCategoryTransactions payrollCategoryTransactionEntity)		
		{
			PayrollCategoryTransactionEntity = payrollCategoryTransactionEntity;
		}

		/// <summary>
		/// Private holder for the report entity; every member below reads from it.
		/// </summary>
		private IRptPayrollCategoryTransactions PayrollCategoryTransactionEntity{ get; set; }

		#region IGenericTransaction
		public override int Id => PayrollCategoryTransactionEntity.Id;
		public int ParantEventId => PayrollCategoryTransactionEntity.ParantEventId;
		public string IdNumber => PayrollCategoryTransactionEntity.IdNumber;
		public SourceJournalTypes Source => PayrollCategoryTransactionEntity.Source;
		public DateTime Date => PayrollCategoryTransactionEntity.Date;
		public string Memo => PayrollCategoryTransactionEntity.Memo;
		public DateTime? SessionDate	=> PayrollCategoryTransactionEntity.SessionDate;
		public int SessionUserId => PayrollCategoryTransactionEntity.SessionUserId;
		#endregion

		#region IGenericJournal
		/// <summary>
		/// Both sides are taken as stored, so either may be null independently of IsCredit.
		/// </summary>
		public decimal? Debit => PayrollCategoryTransactionEntity.Debit;
		public decimal? Credit => PayrollCategoryTransactionEntity.Credit;
		public RFJobDataModel Job
		{
			get
			{
				// A job model is created only when the entity has a job; otherwise null is
				// returned and the check repeats on each read because nothing is cached.
				if(_jobDataModel == null)
				{
					if(PayrollCategoryTransactionEntity.Job != null)
						_jobDataModel = new RFJobDataModel(PayrollCategoryTransactionEntity.Job);
				}				
				return _jobDataModel;
			}
		}
		/// <summary>
		/// JobId is read from the entity separately from Job, so it may have a value even when Job
		/// is null.
		/// </summary>
		public int? JobId => PayrollCategoryTransactionEntity.JobId;
		public RFCardDataModel Employee
		{
			get
			{
				// Same lazy pattern as Job: null employee data yields null, and a wrapper is built
				// at most once.
				if (_emp == null)
				{
					if (PayrollCategoryTransactionEntity.Employee != null)
						_emp = new RFCardDataModel(PayrollCategoryTransactionEntity.Employee);
				}
				return _emp;
			}
		}					
		public string CardIdentifier => PayrollCategoryTransactionEntity.CardIdentifier;
		public string Phone => PayrollCategoryTransactionEntity.Phone;
		public string Address =>  PayrollCategoryTransactionEntity.Address;
		public string TaxFileNumber => PayrollCategoryTransactionEntity.TaxFileNumber;
		public RFCategoryListDataModel Category
		{
			get
			{
				if (_categoryDataModel == null)
				{
					// Null entity category yields a null Category rather than an empty wrapper.
					if (PayrollCategoryTransactionEntity.Category != null)
						_categoryDataModel = new RFCategoryListDataModel(PayrollCategoryTransactionEntity.Category);
				}
				return _categoryDataModel;
			}
		}
		public bool IsCredit => PayrollCategoryTransactionEntity.IsCredit;
		#endregion

		#region IGenericTransactionDetail
		public decimal Amount => PayrollCategoryTransactionEntity.Amount;		
		public IRptAccountCustom Account => PayrollCategoryTransactionEntity.Account;		
		public string Payee => PayrollCategoryTransactionEntity.Payee;		
		#endregion

		#region IRptPayrollCategoryTransactions

		public RFPayrollCategoryListDataModel PayrollCategory
		{
			get
			{
				if (_payrollCategory == null)
				{
					// Unlike RFPayrollCategorySummaryDataModel, this checks for a null payroll
					// category before wrapping, so a transaction without one returns null.
					if(PayrollCategoryTransactionEntity.PayrollCategory != null)
						_payrollCategory = new RFPayrollCategoryListDataModel(PayrollCategoryTransactionEntity.PayrollCategory);
				}				
				return _payrollCategory;

			}
		}
		public IList<int> JobList => PayrollCategoryTransactionEntity.JobList;
		public EmployeePaymentTypeEnum Method => PayrollCategoryTransactionEntity.Method;
		#endregion
	}
}
