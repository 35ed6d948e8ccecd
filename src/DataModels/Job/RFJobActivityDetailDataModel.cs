/*
 * Wraps one job-activity-detail report row and exposes its fields as read-only properties for
 * reporting. The row constructor passes the row to the RFDataModel base, keeps it, and copies its
 * 13th-period flag into the base's IsP13FlagOn. Job and Account are built from the row's nested
 * job and account on first read and then cached. The row's single Amount is split into Debit or
 * Credit according to its IsCredit flag. An instance made with the parameterless constructor has
 * no row, so its properties have nothing to read from.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobActivityDetailDataModel : RFDataModel
    {
        /// <summary>
        /// Cached wrapper for the row's job. It stays null until Job is first read.
        /// </summary>
        private RFJobDataModel _job;
        private RFAccountSummaryDataModel _account;

        public RFJobActivityDetailDataModel()
        {
            
        }

        /// <summary>
        /// The argument must not be null, because its Is13Period is read right after the base call.
        /// </summary>
        public RFJobActivityDetailDataModel(IRptJobActivityDetail jobActivityDetailModel)
            : base(jobActivityDetailModel)
        {
            JobActivityDetail = jobActivityDetailModel;
            // The flag is copied once, at construction. The Is13Period property below instead
            // reads the row each time it is called.
            IsP13FlagOn = jobActivityDetailModel.Is13Period;
        }

        private IRptJobActivityDetail JobActivityDetail { get; set; }
        public override int Id
        {
            get { return JobActivityDetail.Id; }
        }


        public RFJobDataModel Job
        {
            get
            {
                // The wrapper is built on first access only, so every later read returns the same
                // RFJobDataModel instance.
                if (_job == null)
                {
                    _job = new RFJobDataModel(JobActivityDetail.Job);
                }
                return _job;
            }
        }
        public decimal BeginingBalance
        {
            // A missing beginning balance reads as 0, so a row with a null balance shows 0m rather
            // than null.
            get { return JobActivityDetail.BeginingBalance ?? 0; }
        }
        public RFAccountSummaryDataModel Account
        {
            get
            {
                if (_account == null)
                {
                    _account = new RFAccountSummaryDataModel(JobActivityDetail.Account);
                }
                return _account;
            }
        }
        public int? BusinessEventId
        {
            get { return JobActivityDetail.BusinessEventId; }
        }
        public string Identifier
        {
            get { return JobActivityDetail.Identifier; }
        }
        public bool Is13Period
        {
            get { return JobActivityDetail.Is13Period; }
        }
        public decimal Amount
        {
            get { return JobActivityDetail.Amount; }
        }
        public decimal? Debit
        {
            // Exactly one of Debit and Credit is non-null. For example, Amount 150 with IsCredit
            // false gives Debit 150 and Credit null.
            get { return JobActivityDetail.IsCredit ? (decimal?)null : JobActivityDetail.Amount; }
        }
        public decimal? Credit
        {
            // This mirrors Debit. Amount 150 with IsCredit true gives Credit 150 and Debit null.
            get { return JobActivityDetail.IsCredit ? JobActivityDetail.Amount : (decimal?)null; }
        }
        public SourceJournalTypes JournalType
        {
            get { return JobActivityDetail.JournalType; }
        }
        public DateTime? Date
        {
            get { return JobActivityDetail.Date; }
        }
        public string Memo
        {
            get { return JobActivityDetail.Memo; }
        }
        public int? CardId
        {
            get { return JobActivityDetail.CardId; }
        }
        public string CardName
        {
            get { return JobActivityDetail.CardName; }
        }
        public string Address
        {
            get { return JobActivityDetail.Address; }
        }
        public string ShippingAddress
        {
            get { return JobActivityDetail.ShippingAddress; }
        }
        public string Phone
        {
            get { return JobActivityDetail.Phone; }
        }
        public string Fax
        {
            get { return JobActivityDetail.Fax; }
        }
        public string Notes
        {
            get { return JobActivityDetail.Notes; }
        }
        public string InvoicesOrPO
        {
            get { return JobActivityDetail.InvoicesOrPO; }

        }
        public string AllocationMemo
        {
            get { return JobActivityDetail.AllocationMemo; }
        }
        public DateTime? SessionDate
        {
            get { return JobActivityDetail.SessionDate; }
        }

        public int? CategoryId
        {
            get { return JobActivityDetail.CategoryId; }
        }

        public int? ForeignCurrencyId
        {
            get { return JobActivityDetail.ForeignCurrencyId; }
        }
    }
}
