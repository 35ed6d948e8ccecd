/*
 * Models bank reconciliation report rows from IRptReconciliation. The detail model forwards row
 * fields, blanks zero withdrawals and deposits, and formats amounts as currency or as plain
 * numbers depending on whether the row has a currency code. It also lazily builds a reconcile-type
 * grouping model and six separate account grouping instances (the main one plus EmptyLine1 to
 * EmptyLine5), all over the same row. The grouping models take their Ids from the reconcile type
 * and the account id, so rows sharing those values yield grouping models with equal Ids.
 */
using System;
using System.Windows;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Strings;
using VALNEVIK.Huxley.RF.Resources.Strings.Banking;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFReconciliationDataModel : RFDataModel
    {
        /// <summary>
        /// Read live by every property and assigned only in the constructor.
        /// </summary>
        private IRptReconciliation ReconciliationModel { get; set; }

        private RFReconciliationTypeGroupingDataModel _reconciliationTypeGroupingDataModel;

        private RFReconciliationAccountGroupingDataModel _reconciliationAccountGroupingDataModel;

        /// <summary>
        /// Each EmptyLine field caches its own instance. The five are distinct objects, even though
        /// they wrap the same row and so return identical values.
        /// </summary>
        private RFReconciliationAccountGroupingDataModel _reconciliationAccountGroupingEmptyLine1DataModel;

        private RFReconciliationAccountGroupingDataModel _reconciliationAccountGroupingEmptyLine2DataModel;
        private RFReconciliationAccountGroupingDataModel _reconciliationAccountGroupingEmptyLine3DataModel;
        private RFReconciliationAccountGroupingDataModel _reconciliationAccountGroupingEmptyLine4DataModel;
        private RFReconciliationAccountGroupingDataModel _reconciliationAccountGroupingEmptyLine5DataModel;

        public RFReconciliationDataModel()
        {
        }

        public RFReconciliationDataModel(IRptReconciliation reconciliationModel) : base(reconciliationModel)
        {
            ReconciliationModel = reconciliationModel;
            // Must follow the assignment above. DateOccurredIs13Period reads ReconciliationModel,
            // which would still be null and throw NullReferenceException if the lines were
            // swapped.
            IsP13FlagOn = DateOccurredIs13Period;
        }

        public override int Id
        {
            get { return ReconciliationModel.Id; }
        }

        public int? RecordID
        {
            get { return ReconciliationModel.RecordID; }
        }

        public int? AccountID
        {
            get
            {
                return ReconciliationModel.AccountID; 
            }
        }
        public int ReconcileType
        {
            get { return ReconciliationModel.ReconcileType; }
        }

        public DateTime? BankStatementDate
        {
            get { return ReconciliationModel.BankStatementDate; }
        }

        public short AccountNumberPrefix
        {
            get { return ReconciliationModel.AccountNumberPrefix; }
        }

        public bool DateOccurredIs13Period
        {
            get { return ReconciliationModel.DateOccurredIs13Period; }
        }

        public string AcountName
        {
            get { return ReconciliationModel.AcountName; }
        }

        public decimal? GroupAmount
        {
            get { return ReconciliationModel.GroupAmount; }
        }

        public string Identifier
        {
            get { return ReconciliationModel.Identifier; }
        }

        public DateTime? DateOccurred
        {
            get { return ReconciliationModel.DateOccurred; }
        }

        public string MemoOrPayee
        {
            get { return ReconciliationModel.MemoOrPayee; }
        }

        public decimal? Withdraw
        {
            // Zero is turned into null so it displays as blank. Null stays null because null == 0m
            // is false, and a value such as 25.50m passes through unchanged.
            get { return ReconciliationModel.Withdraw == 0m ? null : ReconciliationModel.Withdraw; }
        }

        public decimal? Deposit
        {
            get { return ReconciliationModel.Deposit == 0m ? null : ReconciliationModel.Deposit; }
        }

        public string WithdrawDisplay
        {
            get
            {
                // Read once into a local so the null check and the formatting use the same value.
                var withdraw = Withdraw;
                if (withdraw == null)
                    return null;

                // Foreign rows use "N" (grouped number, two decimals, no symbol) and domestic rows
                // use "C" (the current culture's currency format). For example, 1234.5 gives
                // "1,234.50", or "$1,234.50" under an en-AU culture.
                return IsForeign ? withdraw.Value.ToString("N") : withdraw.Value.ToString("C");
            }
        }

        public string DepositDisplay
        {
            get
            {
                var deposit = Deposit;
                if (deposit == null)
                    return null;

                // Same rules as WithdrawDisplay: blank for null or zero, "N" when foreign, "C"
                // otherwise.
                return IsForeign ? deposit.Value.ToString("N") : deposit.Value.ToString("C");
            }
        }

        private bool IsForeign
        {
            // Any non-empty CurrencyCode counts as foreign; a null or empty code selects the "C"
            // format in the display properties.
            get { return !string.IsNullOrEmpty(ReconciliationModel.CurrencyCode); }
        }

        public DateTime? ReconciledDate
        {
            get { return ReconciliationModel.ReconciledDate; }
        }

        public string Memo
        {
            get { return ReconciliationModel.Memo; }
        }

        public string Name
        {
            get { return ReconciliationModel.Name; }
        }

        public string Payee
        {
            get { return ReconciliationModel.Payee; }
        }
        public string AllocationMemo
        {
            get { return ReconciliationModel.AllocationMemo; }
        }

        public RFReconciliationTypeGroupingDataModel ReconciliationTypeGroupingDataModel
        {
            get
            {
                if (_reconciliationTypeGroupingDataModel == null)
                {
                    // Built on first read and reused for the life of this model.
                    _reconciliationTypeGroupingDataModel = new RFReconciliationTypeGroupingDataModel(ReconciliationModel);
                }
                return _reconciliationTypeGroupingDataModel;
            }
        }

        public RFReconciliationAccountGroupingDataModel ReconciliationAccountGroupingDataModel
        {
            get
            {
                if (_reconciliationAccountGroupingDataModel == null)
                {
                    _reconciliationAccountGroupingDataModel = new RFReconciliationAccountGroupingDataModel(ReconciliationModel);
                }
                return _reconciliationAccountGroupingDataModel;
            }
        }

        /// <summary>
        /// Works like the main account grouping but with its own cache field, as do EmptyLine2 to
        /// EmptyLine5. Each builds its own instance on first read, so reference comparisons between
        /// them are false while their values match.
        /// </summary>
        public RFReconciliationAccountGroupingDataModel ReconciliationAccountGroupingEmptyLine1DataModel
        {
            get
            {
                if (_reconciliationAccountGroupingEmptyLine1DataModel == null)
                {
                    _reconciliationAccountGroupingEmptyLine1DataModel = new RFReconciliationAccountGroupingDataModel(ReconciliationModel);
                }
                return _reconciliationAccountGroupingEmptyLine1DataModel;
            }
        }

        public RFReconciliationAccountGroupingDataModel ReconciliationAccountGroupingEmptyLine2DataModel
        {
            get
            {
                if (_reconciliationAccountGroupingEmptyLine2DataModel == null)
                {
                    _reconciliationAccountGroupingEmptyLine2DataModel = new RFReconciliationAccountGroupingDataModel(ReconciliationModel);
                }
                return _reconciliationAccountGroupingEmptyLine2DataModel;
            }
        }
    	public RFReconciliationAccountGroupingDataModel ReconciliationAccountGroupingEmptyLine3DataModel
		{
			get
			{
				if(_reconciliationAccountGroupingEmptyLine3DataModel == null)
				{
					_reconciliationAccountGroupingEmptyLine3DataModel = new RFReconciliationAccountGroupingDataModel(ReconciliationModel);
				}
				return _reconciliationAccountGroupingEmptyLine3DataModel;
			}
		}
    	public RFReconciliationAccountGroupingDataModel ReconciliationAccountGroupingEmptyLine4DataModel
		{
			get
			{
				if(_reconciliationAccountGroupingEmptyLine4DataModel == null)
				{
					_reconciliationAccountGroupingEmptyLine4DataModel = new RFReconciliationAccountGroupingDataModel(ReconciliationModel);
				}
				return _reconciliationAccountGroupingEmptyLine4DataModel;
			}
		}
    	public RFReconciliationAccountGroupingDataModel ReconciliationAccountGroupingEmptyLine5DataModel
		{
			get
			{
				if(_reconciliationAccountGroupingEmptyLine5DataModel == null)
				{
					_reconciliationAccountGroupingEmptyLine5DataModel = new RFReconciliationAccountGroupingDataModel(ReconciliationModel);
				}
				return _reconciliationAccountGroupingEmptyLine5DataModel;
			}
		}

    }

    /// <summary>
    /// Groups reconciliation rows by reconcile type, exposing the raw withdraw and deposit values
    /// and the currency flag.
    /// </summary>
    public class RFReconciliationTypeGroupingDataModel : RFDataModel
    {
        public RFReconciliationTypeGroupingDataModel(IRptReconciliation reconciliationModel)
        {
            ReconciliationModel = reconciliationModel;
        }

        private IRptReconciliation ReconciliationModel { get; set; }

        public override int Id
        {
            // Id is the reconcile type, so every row of one type yields the same Id.
            get { return ReconciliationModel.ReconcileType; }
        }
        public ReconcilationReportDataType ReconcileType
        {
            // Casting an int to the enum does not validate it, so a value with no named member
            // passes through as a number.
            get { return ((ReconcilationReportDataType)ReconciliationModel.ReconcileType); }
        }

        public decimal? Withdraw
        {
            // Unlike the detail model, zero is returned as is here rather than mapped to null.
            get { return ReconciliationModel.Withdraw; }
        }

        public decimal? Deposit
        {
            get { return ReconciliationModel.Deposit; }
        }

        public bool IsForeign
        {
            get
            {
                return !string.IsNullOrEmpty(ReconciliationModel.CurrencyCode);
            }
        }
    }

    public class RFReconciliationAccountGroupingDataModel : RFDataModel
    {
        public RFReconciliationAccountGroupingDataModel(IRptReconciliation reconciliationModel)
        {
            ReconciliationModel = reconciliationModel;
        }

        private IRptReconciliation ReconciliationModel { get; set; }

        public override int Id
        {
            // Requires AccountID to have a value, since Value on an empty int? throws
            // InvalidOperationException.
            get { return ReconciliationModel.AccountID.Value; }
        }

        public Visibility IsPrintFromUI
        {
            get
            {
                // Collapsed when not printed from the UI, so the bound element takes no space.
                return ReconciliationModel.IsPrintFromUI ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public DateTime? BankStatementDate
        {
            get { return ReconciliationModel.BankStatementDate; }
        }

        public string DisplayAccHeaderAccountNumber
        {
            get { return ReconciliationModel.AccountIdentifier; }
        }

        public string AcountName
        {
            get { return ReconciliationModel.AcountName; }
        }

        public short AccountType
        {
            get { return ReconciliationModel.AccountNumberPrefix; }
        }

        public decimal OpeningBalance
        {
            // A null opening balance becomes 0.
            get { return ReconciliationModel.OpeningBalance.GetValueOrDefault(); }
        }

        public string OpeningBalanceDisplay
        {
            // Blank whenever LastReconciledDate is null, even if an opening balance is present.
            // Otherwise it is formatted "N" for foreign and "C" for domestic rows, as in the
            // detail model.
            get { return LastReconciledDate != null ? (IsForeign ? OpeningBalance.ToString("N") : OpeningBalance.ToString("C")) : string.Empty; }
        }

        public DateTime? LastReconciledDate
        {
            get { return ReconciliationModel.LastReconciledDate; }
        }

        public bool IsForeign
        {
            get { return !string.IsNullOrEmpty(ReconciliationModel.CurrencyCode); }
        }

        public Visibility IsForeignVisibility
        {
            // Hidden, unlike Collapsed elsewhere in this file, keeps the element's layout space
            // when the row is not foreign.
            get { return IsForeign ? Visibility.Visible : Visibility.Hidden; }
        }

        public string CurrencyDisplay
        {
            // Plain concatenation: "USD" and "US Dollar" give "USD (US Dollar)", and with null
            // code and name the result is " ()".
            get { return ReconciliationModel.CurrencyCode + " (" + ReconciliationModel.CurrencyName + ")"; }
        }
    }
}
