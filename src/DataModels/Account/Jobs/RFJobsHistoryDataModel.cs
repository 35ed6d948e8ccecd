/*
 * Wraps a jobs history report row, which is passed to the RFJobsDataModel base and kept in Record.
 * For one job it exposes the row id, job id, name and number, the opening balances and the
 * per-period amounts as read-only properties. Amounts come in three columns, Inc, COS and Exp, for
 * the opening balance and for each of thirteen current-year and thirteen last-year periods. That
 * makes 81 decimal properties, each reading the same-named member of the row on every access.
 * Nothing is summed, rounded or defaulted, so any totals must be computed by the caller.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Jobs
{
    public class RFJobsHistoryDataModel : RFJobsDataModel
    {
        /// <summary>
        /// This is the only constructor, so Record is always assigned from the argument; a null
        /// argument makes every property throw on first read.
        /// </summary>
        public RFJobsHistoryDataModel(IRptJobsHistory jobHistory) : base(jobHistory)
        {
            Record = jobHistory;
        }

        /// <summary>
        /// Protected with a protected setter, so a derived model may assign another row, and every
        /// property then reads the row that is current at that moment.
        /// </summary>
        protected IRptJobsHistory Record { get; set; }

        #region Properties

        public int Id { get { return Record.Id; } }

        /// <summary>
        /// JobId is read from the row separately from Id, so the two can differ.
        /// </summary>
        public int JobId { get { return Record.JobId; } }

        public string JobName { get { return Record.JobName; } }

        public string JobNumber { get { return Record.JobNumber; } }

        /// <summary>
        /// Opening balances are split into the same three columns used for every period: Inc, COS
        /// and Exp.
        /// </summary>
        public decimal OpenBalInc { get { return Record.OpenBalInc; } }

        public decimal OpenBalCOS { get { return Record.OpenBalCOS; } }

        public decimal OpenBalExp { get { return Record.OpenBalExp; } }

        /// <summary>
        /// Current-year period 1. Periods 1 to 13 each follow the same Inc, COS and Exp pattern,
        /// with names built as CYPeriod, the period number, then the column.
        /// </summary>
        public decimal CYPeriod1Inc { get { return Record.CYPeriod1Inc; } }

        public decimal CYPeriod1COS { get { return Record.CYPeriod1COS; } }

        public decimal CYPeriod1Exp { get { return Record.CYPeriod1Exp; } }

        public decimal CYPeriod2Inc { get { return Record.CYPeriod2Inc; } }

        public decimal CYPeriod2COS { get { return Record.CYPeriod2COS; } }

        public decimal CYPeriod2Exp { get { return Record.CYPeriod2Exp; } }

        public decimal CYPeriod3Inc { get { return Record.CYPeriod3Inc; } }

        public decimal CYPeriod3COS { get { return Record.CYPeriod3COS; } }

        public decimal CYPeriod3Exp { get { return Record.CYPeriod3Exp; } }

        public decimal CYPeriod4Inc { get { return Record.CYPeriod4Inc; } }

        public decimal CYPeriod4COS { get { return Record.CYPeriod4COS; } }

        public decimal CYPeriod4Exp { get { return Record.CYPeriod4Exp; } }

        public decimal CYPeriod5Inc { get { return Record.CYPeriod5Inc; } }

        public decimal CYPeriod5COS { get { return Record.CYPeriod5COS; } }

        public decimal CYPeriod5Exp { get { return Record.CYPeriod5Exp; } }

        public decimal CYPeriod6Inc { get { return Record.CYPeriod6Inc; } }

        public decimal CYPeriod6COS { get { return Record.CYPeriod6COS; } }

        public decimal CYPeriod6Exp { get { return Record.CYPeriod6Exp; } }

        public decimal CYPeriod7Inc { get { return Record.CYPeriod7Inc; } }

        public decimal CYPeriod7COS { get { return Record.CYPeriod7COS; } }

        public decimal CYPeriod7Exp { get { return Record.CYPeriod7Exp; } }

        public decimal CYPeriod8Inc { get { return Record.CYPeriod8Inc; } }

        public decimal CYPeriod8COS { get { return Record.CYPeriod8COS; } }

        public decimal CYPeriod8Exp { get { return Record.CYPeriod8Exp; } }

        public decimal CYPeriod9Inc { get { return Record.CYPeriod9Inc; } }

        public decimal CYPeriod9COS { get { return Record.CYPeriod9COS; } }

        public decimal CYPeriod9Exp { get { return Record.CYPeriod9Exp; } }

        public decimal CYPeriod10Inc { get { return Record.CYPeriod10Inc; } }

        public decimal CYPeriod10COS { get { return Record.CYPeriod10COS; } }

        public decimal CYPeriod10Exp { get { return Record.CYPeriod10Exp; } }

        public decimal CYPeriod11Inc { get { return Record.CYPeriod11Inc; } }

        public decimal CYPeriod11COS { get { return Record.CYPeriod11COS; } }

        public decimal CYPeriod11Exp { get { return Record.CYPeriod11Exp; } }

        public decimal CYPeriod12Inc { get { return Record.CYPeriod12Inc; } }

        public decimal CYPeriod12COS { get { return Record.CYPeriod12COS; } }

        public decimal CYPeriod12Exp { get { return Record.CYPeriod12Exp; } }

        /// <summary>
        /// Period 13 exists for both years here, while RFJobsBudgetHistoryDataModel stops at period
        /// 12 and carries a separate year-end adjustment instead.
        /// </summary>
        public decimal CYPeriod13Inc { get { return Record.CYPeriod13Inc; } }

        public decimal CYPeriod13COS { get { return Record.CYPeriod13COS; } }

        public decimal CYPeriod13Exp { get { return Record.CYPeriod13Exp; } }

        /// <summary>
        /// Last-year periods 1 to 13 mirror the current-year set, reading the LY-prefixed members
        /// of the row with the same three columns.
        /// </summary>
        public decimal LYPeriod1Inc { get { return Record.LYPeriod1Inc; } }

        public decimal LYPeriod1COS { get { return Record.LYPeriod1COS; } }

        public decimal LYPeriod1Exp { get { return Record.LYPeriod1Exp; } }

        public decimal LYPeriod2Inc { get { return Record.LYPeriod2Inc; } }

        public decimal LYPeriod2COS { get { return Record.LYPeriod2COS; } }

        public decimal LYPeriod2Exp { get { return Record.LYPeriod2Exp; } }

        public decimal LYPeriod3Inc { get { return Record.LYPeriod3Inc; } }

        public decimal LYPeriod3COS { get { return Record.LYPeriod3COS; } }

        public decimal LYPeriod3Exp { get { return Record.LYPeriod3Exp; } }

        public decimal LYPeriod4Inc { get { return Record.LYPeriod4Inc; } }

        public decimal LYPeriod4COS { get { return Record.LYPeriod4COS; } }

        public decimal LYPeriod4Exp { get { return Record.LYPeriod4Exp; } }

        public decimal LYPeriod5Inc { get { return Record.LYPeriod5Inc; } }

        public decimal LYPeriod5COS { get { return Record.LYPeriod5COS; } }

        public decimal LYPeriod5Exp { get { return Record.LYPeriod5Exp; } }

        public decimal LYPeriod6Inc { get { return Record.LYPeriod6Inc; } }

        public decimal LYPeriod6COS { get { return Record.LYPeriod6COS; } }

        public decimal LYPeriod6Exp { get { return Record.LYPeriod6Exp; } }

        public decimal LYPeriod7Inc { get { return Record.LYPeriod7Inc; } }

        public decimal LYPeriod7COS { get { return Record.LYPeriod7COS; } }

        public decimal LYPeriod7Exp { get { return Record.LYPeriod7Exp; } }

        public decimal LYPeriod8Inc { get { return Record.LYPeriod8Inc; } }

        public decimal LYPeriod8COS { get { return Record.LYPeriod8COS; } }

        public decimal LYPeriod8Exp { get { return Record.LYPeriod8Exp; } }

        public decimal LYPeriod9Inc { get { return Record.LYPeriod9Inc; } }

        public decimal LYPeriod9COS { get { return Record.LYPeriod9COS; } }

        public decimal LYPeriod9Exp { get { return Record.LYPeriod9Exp; } }

        public decimal LYPeriod10Inc { get { return Record.LYPeriod10Inc; } }

        public decimal LYPeriod10COS { get { return Record.LYPeriod10COS; } }

        public decimal LYPeriod10Exp { get { return Record.LYPeriod10Exp; } }

        public decimal LYPeriod11Inc { get { return Record.LYPeriod11Inc; } }

        public decimal LYPeriod11COS { get { return Record.LYPeriod11COS; } }

        public decimal LYPeriod11Exp { get { return Record.LYPeriod11Exp; } }

        public decimal LYPeriod12Inc { get { return Record.LYPeriod12Inc; } }

        public decimal LYPeriod12COS { get { return Record.LYPeriod12COS; } }

        public decimal LYPeriod12Exp { get { return Record.LYPeriod12Exp; } }

        /// <summary>
        /// Last-year period 13 closes the set, matching current-year period 13 column for column.
        /// </summary>
        public decimal LYPeriod13Inc { get { return Record.LYPeriod13Inc; } }

        public decimal LYPeriod13COS { get { return Record.LYPeriod13COS; } }

        public decimal LYPeriod13Exp { get { return Record.LYPeriod13Exp; } }

        #endregion
    }
}
