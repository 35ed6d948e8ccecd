/*
 * Presents one line of a payroll journal report and a per-transaction summary header. The
 * constructor does the setup: it wraps the job once, if present, and builds an RFJournalSummary
 * from the transaction and employee fields. Debit and credit are derived from a single amount and
 * a credit flag. The summary's Id is the transaction id, so all lines of one transaction produce
 * summaries with the same Id.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
	public class RFPayrollJournalDataModel : RFDataModel
	{
		private readonly IRptPayrollJournal _rptData;
		private readonly RFJobDataModel _job;

		public RFPayrollJournalDataModel()
		{
		}

		public RFPayrollJournalDataModel(IRptPayrollJournal payrollJournal) : base(payrollJournal)
		{
			_rptData = payrollJournal;
			// The job wrapper is built eagerly and only when a job exists, so Job and JobStatus
			// see null for jobless lines.
			if (payrollJournal.Job != null)
			{
				_job = new RFJobDataModel(payrollJournal.Job);
			}
			JournalSummary = new RFJournalSummary(payrollJournal.TransId, payrollJournal.CardId, payrollJournal.TransDate, payrollJournal.EmployeeFirstName, payrollJournal.EmployeeSurame,
				payrollJournal.EmployeeIdentifier, payrollJournal.EmployeeTfn);
		}

		public RFJournalSummary JournalSummary { get; private set; }

		/// <summary>
		/// Id is the line id, while ParentEventId and the summary Id both use the transaction id.
		/// </summary>
		public override int Id => _rptData.LineId;

		public int ParentEventId => _rptData.TransId;

		public int CardId => _rptData.CardId;

		public string ChequeNo => _rptData.ChequeNo;

		public IRptAccountBase Acct => _rptData.Acct;

		/// <summary>
		/// The amount lands on exactly one side: with Amount 100 and IsCreditPosting true, Debit is
		/// null and Credit is 100; with the flag false it is reversed.
		/// </summary>
		public decimal? Debit => _rptData.IsCreditPosting ? null : _rptData.Amount;

		public decimal? Credit => !_rptData.IsCreditPosting ? null : _rptData.Amount;

		public RFJobDataModel Job => _job;

		public string JobStatus
		{
			get
			{
				// No job or an identifier equal to the empty string gives an empty status; a null
				// identifier is not equal to string.Empty, so it still gets Active or Inactive.
				if ((Job != null) && (Job.Identifier != string.Empty))
				{
					if (!Job.IsActiveState)
					{
						return Resources.Languages.RFStrings.Reports_InActive;
					}
					else
					{
						return Resources.Languages.RFStrings.Reports_Active;
					}
				}
				return string.Empty;
			}
		}
		public string CustomList1 => _rptData.CustomList1;

		public string CustomList2 => _rptData.CustomList2;

		public string CustomList3 => _rptData.CustomList3;
		public string Identifier => _rptData.Identifier;
	}

	public class RFJournalSummary : RFDataModel
	{
			private readonly int _id;
			public System.DateTime JournalDate { get; private set; }
			public int CardId { get; private set; }
			public string CardName { get; private set; }
			public string CardIdentifier { get; private set; }
			public string CardTfn { get; private set; }

			public RFJournalSummary(int id, int cardId, System.DateTime journalDate, string cardFirstName, string cardSurname, string cardIdentifier, string cardTfn)
			{
					this._id = id;
					this.JournalDate = journalDate;
					this.CardId = cardId;
					// A missing or empty first name leaves only the surname, avoiding a leading
					// space; first "A" and surname "B" give "A B".
					this.CardName = string.IsNullOrEmpty(cardFirstName)
																		? cardSurname
																		: cardFirstName + " " + cardSurname;
					this.CardIdentifier = cardIdentifier;
					this.CardTfn = cardTfn;
			}

			public override int Id => _id;
	}

}
