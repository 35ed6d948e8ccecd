/*
 * Wraps one job-exceptions cash report row and exposes its event, date, name, amount, memo,
 * journal type, line and card fields. The constructor passes the row to the RFDataModel base,
 * keeps it in a protected property so derived classes can read it, and copies the row's IsP13 flag
 * into IsP13FlagOn. The account wrapper is built on first read and then reused. An instance made
 * with the parameterless constructor has no row to read from.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobExceptionsCashDataModel : RFDataModel
    {

        private RFAccountSummaryDataModel _account;

        public RFJobExceptionsCashDataModel()
        {

        }

        public RFJobExceptionsCashDataModel(IRptJobExceptionsCash jobExceptionsModel)
            : base(jobExceptionsModel)
        {
            JobExceptions = jobExceptionsModel;
            // The flag is read back through the property that was just set, so the argument must
            // not be null.
            IsP13FlagOn = JobExceptions.IsP13;
        }

        protected IRptJobExceptionsCash JobExceptions { get; set; }
        public override int Id
        {
            get { return JobExceptions.Id; }
        }

        public int EventId
        {
            get { return JobExceptions.EventId; }
        }
        public DateTime Date
        {
            get { return JobExceptions.Date; }
        }
        public string IdNumber
        {
            get { return JobExceptions.IdNumber; }
        }
        public string Name
        {
            get { return JobExceptions.Name; }
        }

        public RFAccountSummaryDataModel Account
        {
            get
            {
                if (_account == null)
                {
                    // The account wrapper is created once; every later read returns the cached
                    // instance.
                    _account = new RFAccountSummaryDataModel(JobExceptions.Account);
                }
                return _account;
            }
        }
        
        public decimal Amount
        {
            get { return JobExceptions.Amount; }
        }
        public string Memo
        {
            get { return JobExceptions.Memo; }
        }
        public SourceJournalTypes JournalType
        {
            get { return JobExceptions.JournalType; }
        }
        public int LineNumber
        {
            get { return JobExceptions.LineNumber; }
        }
        public int? CardId
        {
            get { return JobExceptions.CardId; }
        }

        public bool IsBalanceSheet
        {
            get { return JobExceptions.IsBalanceSheet; }
        }
    }
}
