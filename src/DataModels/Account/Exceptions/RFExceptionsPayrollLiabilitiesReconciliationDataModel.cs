/*
 * Turns each payroll liabilities reconciliation report row into two views. The constructor builds
 * a journal-line model and an account-details model from the same row and exposes the second as
 * AcctDetails. The journal-line model splits the single TransAmt into credit and debit columns
 * using IsCreditAmt and prefixes adjusted journal descriptions with a star. It also treats a
 * JournalId of zero as a special row, giving it no journal type name and OpeningBalance as its
 * type. The account-details model uses the account id as its Id and derives the out-of-balance
 * amount as accrued payroll minus account balance. It shows the possible-causes label only for
 * rows that have a journal id.
 */
using System;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    #region RFExceptionsPayrollLiabilitiesReconciliationDataModel

    public class RFExceptionsPayrollLiabilitiesReconciliationDataModel : RFDataModel
    {
        /// <summary>
        /// Every getter reads this row. It is null after the parameterless constructor, and then
        /// all row-backed getters throw.
        /// </summary>
        IRptPayrollLiabilitiesReconciliation RptData { get; set; }

        public ExceptionsPayrollLiabilitiesReconciliationAccountDetailsDataModel AcctDetails { get; private set; }

        public RFExceptionsPayrollLiabilitiesReconciliationDataModel()
        { }

        public RFExceptionsPayrollLiabilitiesReconciliationDataModel(IRptPayrollLiabilitiesReconciliation rptData) : base(rptData)
        {
            RptData = rptData;
            // AcctDetails wraps the same row instance, so both models read the same data; it stays
            // null after the parameterless constructor.
            AcctDetails = new ExceptionsPayrollLiabilitiesReconciliationAccountDetailsDataModel(rptData);
        }

        /// <summary>
        /// Id is the row's JournalId. A value of zero is handled as a special case by
        /// JournalTypeString and JournalType.
        /// </summary>
        public override int Id
        {
            get
            {
                return RptData.JournalId;
            }
        }

        /// <summary>
        /// For example, IsAdjustment true with JournalDesc "Pay run" gives "*Pay run", and false
        /// leaves the text unchanged. A null JournalDesc yields "*" or an empty string, because
        /// concatenating null adds nothing.
        /// </summary>
        public string JournalDesc
        {
            get
            {
                var str = string.Empty;
                if (IsAdjustment)
                {
                    str = "*";
                }
                return str + RptData.JournalDesc;
            }
        }

        /// <summary>
        /// Returns null for Id 0. Otherwise it returns the enum member name of the row's
        /// JournalType through Enum.GetName, which gives null when the value matches no defined
        /// member.
        /// </summary>
        public string JournalTypeString
        {
            get
            {
                if (Id == 0)
                {
                    return null;
                }
                return Enum.GetName(typeof(SourceJournalTypes), RptData.JournalType);
            }
        }

        /// <summary>
        /// For Id 0 this reports OpeningBalance whatever the row holds. For that row the enum is
        /// therefore OpeningBalance while JournalTypeString is null.
        /// </summary>
        public SourceJournalTypes JournalType
        {
            get
            {
                if (Id == 0)
                {
                    return SourceJournalTypes.OpeningBalance;
                }
                return RptData.JournalType;
            }
        }

        public DateTime? JournalDate
        {
            get { return RptData.JournalDate; }
        }

        public int? EventId
        {
            get { return RptData.EventId; }
        }

        public string EventMemo
        {
            get { return RptData.EventMemo; }
        }

        /// <summary>
        /// Any IsCreditAmt value other than false puts TransAmt here, so exactly one of the credit
        /// and debit columns carries the amount. For example, IsCreditAmt true with TransAmt 150
        /// gives credit 150 and debit null.
        /// </summary>
        public decimal? TransAmtCredit
        {
            get
            {
                if (RptData.IsCreditAmt == false)
                {
                    return null;
                }
                return RptData.TransAmt;
            }
        }

        /// <summary>
        /// This is the mirror of TransAmtCredit: only an IsCreditAmt of exactly false routes the
        /// amount to the debit column.
        /// </summary>
        public decimal? TransAmtDebit
        {
            get
            {
                if (RptData.IsCreditAmt == false)
                {
                    return RptData.TransAmt;
                }
                return null;
            }
        }

        public string JobNumber
        {
            get { return RptData.JobNumber; }
        }

        public bool IsAdjustment
        {
            get { return RptData.IsAdjustment; }
        }
    }

    #endregion

    #region ExceptionsPayrollLiabilitiesReconciliationAccountDetailsDataModel

    /// <summary>
    /// Account-level view of a payroll liabilities reconciliation row, reached through AcctDetails.
    /// Its Id is the row's AcctId rather than the journal id.
    /// </summary>
    public class ExceptionsPayrollLiabilitiesReconciliationAccountDetailsDataModel : RFDataModel
    {
        IRptPayrollLiabilitiesReconciliation RptData { get; set; }

        public ExceptionsPayrollLiabilitiesReconciliationAccountDetailsDataModel()
        { }

        public ExceptionsPayrollLiabilitiesReconciliationAccountDetailsDataModel(IRptPayrollLiabilitiesReconciliation rptData) : base(rptData)
        {
            RptData = rptData;
        }

        public override int Id
        {
            get
            {
                return RptData.AcctId;
            }
        }

        public string AcctNumber
        {
            get { return RptData.AcctNumber; }
        }

        public string AcctName
        {
            get { return RptData.AcctName; }
        }

        public decimal? AcctBalance
        {
            get { return RptData.AcctBalance; }
        }

        public decimal? AccruedPayrollAmt
        {
            get
            {
                return RptData.AccruedPayrollAmt;
            }
        }

        /// <summary>
        /// Null when either amount is null. Otherwise it is accrued payroll minus balance: accrued
        /// 1200 with balance 1000 gives 200, and with balance 1300 gives -100. GetValueOrDefault
        /// never supplies its zero default here because both values were already checked.
        /// </summary>
        public decimal? OutOfBalAmt
        {
            get
            {
                if (AccruedPayrollAmt.HasValue == false || AcctBalance.HasValue == false)
                {
                    return null;
                }
                return AccruedPayrollAmt.GetValueOrDefault() - AcctBalance.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Keyed on the row's JournalId, not this model's Id (AcctId). A row with JournalId 0 gets
        /// no label, and any other row gets the fixed text.
        /// </summary>
        public string PossibleCausesLabel
        {
            get
            {
                if (RptData.JournalId == 0)
                {
                    return null;
                }
                return "Possible causes of exceptions";
            }
        }
    }

    #endregion
}
