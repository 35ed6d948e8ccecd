/*
 * Presents one journal line of a session report, reading event, account, amount, memo and job
 * fields from the session record. Id returns the journal line id instead of the record's Id. The
 * record's Id, together with the journal type, fetches journal details from RFDataViewModelFactory
 * on first access and caches them. Job-related properties return empty text, or null for dates,
 * when the job identifier is empty.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.TransactionJournals;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFSessionDataModel : RFDataModel
	{
		public RFSessionDataModel(IRptSession sessionModel) : base (sessionModel)
		{
			Record = sessionModel;
		}

		IRptSession Record { get; set; }

		public override int Id
		{
			get
			{
				return Record.JournalLineId;
			}
		}

		public int BusinessEventId
		{
			get
			{
                // A missing business event id becomes 0, the same value returned for a stored id
                // of zero.
                if (!Record.BusinessEventId.HasValue)
                {
                    return 0;
                }
				return Record.BusinessEventId.Value;
			}
		}

		public int BusinessEventType
		{
			get
			{
                return Record.BusinessEventType;
			}
		}

		public string EventId
		{
			get 
			{
                return Record.EventId;
			}
		}

        public DateTime DateOccured
        {
            get
            {
                return Record.DateOccured;
            }
        }

		public string AccountNumber 
		{ 
			get 
			{ 
                return Record.Identifier; 
            }
		}

		public string AccountName
		{
			get 
			{ 
                return Record.AccountName; 
            }
		}

		public int JournalType
		{
			get
			{
                return Record.JournalType;
			}
		}

		public decimal Debit
		{
			get
			{
                return Record.Debit;
			}
		}

		public decimal Credit
		{
			get
			{
				return Record.Credit;
			}
		}

		public string JobIdentifier
		{
			get 
			{ 
                return Record.JobIdentifier; 
			}
		}

        public string SubJobOf
        {
            get 
            { 
                return Record.SubJobOf; 
            }
        }

		public string JobStatus
		{
			get
			{
				// Only an exactly empty identifier counts as no job. A null identifier is not
				// equal to String.Empty, so it passes this test and the record's job status is
				// reported. The same test guards every job property below.
				if (JobIdentifier != String.Empty)
				{
					// A false status maps to the inactive label and true to the active label.
					if (Record.JobStatus == false)
					{
						return RFStrings.Reports_InActive;
					}
					else
					{
						return RFStrings.Reports_Active;
					}
				}

				return String.Empty;
			}
		}

		public string JobName
		{
			get
			{
				if (JobIdentifier != String.Empty)
				{
					return Record.JobName;
				}

				return String.Empty;
			}
		}

		public string JobDescription
		{
			get
			{
				if (JobIdentifier != String.Empty)
				{
					return Record.JobDescription;
				}

				return String.Empty;
			}
		}

		public string JobContact
		{
			get 
			{ 
				if (JobIdentifier != String.Empty)
				{
					return Record.JobContact;
				}

				return String.Empty; 
			}
		}

		public string JobManager
		{
			get 
			{ 
				if (JobIdentifier != String.Empty)
				{
					return Record.JobManager;
				}

				return String.Empty; 
			}
		}


		public string LinkedCustomer
		{
			get 
			{ 
				if (JobIdentifier != String.Empty)
				{
					return Record.LinkedCustomer;
				}

				return String.Empty; 
			}
		}

		public DateTime? StartDate
		{
			get 
			{ 
				// Returns null rather than an empty value when the line has no job; FinishDate
				// works the same way.
				if (JobIdentifier != String.Empty)
				{
					return Record.StartDate;
				}

				return null; 
			}
		}

		public DateTime? FinishDate
		{
			get 
			{ 
				if (JobIdentifier != String.Empty)
				{
					return Record.FinishDate;
				}

				return null; 
			}
		}

		public string PercentCompleted
		{
			get 
			{ 
				if (JobIdentifier != String.Empty)
				{
					// Appends a percent sign to the value's default ToString text, so a value of
					// 75 gives "75%" under the current culture's number format.
					return Record.PercentCompleted.ToString() + "%";
				}

				return String.Empty; 
			}
		}

		public string Reimbursable
		{
			get 
			{ 
				if (JobIdentifier != String.Empty)
				{
					// A non-reimbursable job shows No and a reimbursable one Yes.
					if (Record.Reimbursable == false)
					{
						return RFStrings.Reports_No;
					}

					return RFStrings.Reports_Yes;
				}

				return String.Empty; 
			}
		}

		public DateTime? SessionDate
		{
			get
			{
                return Record.SessionDate;
			}
		}

		public DateTime? ReconciledDate
		{
			get
			{
                return Record.ReconciledDate;
			}
		}

		public string Memo
		{
			get
			{
                return Record.Memo;
			}
		}

		public string Name
		{
			get
			{
				return Record.Name;
			}
		}

		public string Payee
		{
			get
			{
				return Record.Payee;
			}
		}

		public string AllocationMemo
		{
			get
			{
				return Record.AllocationMemo;
			}
		}

		/// <summary>
		/// Cache for JournalData, null until the first successful fetch.
		/// </summary>
		private RFJournalsDataModel _journalData;

		public RFJournalsDataModel JournalData
		{
			get
			{
				// The factory is called on the first read and its result is reused for the life of
				// this instance. If the factory returns null, it is called again on the next read.
				if (_journalData == null)
				{ 
					_journalData = RFDataViewModelFactory.GetJournalsViewModels(Record.Id, JournalType);
				}
				return _journalData;
			}
		}

		public int? UserID
		{
			get {return Record.UserId;}
		}
	}
}
