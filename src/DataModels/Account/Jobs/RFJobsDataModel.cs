/*
 * Wraps a job report record in a read-only data model. The constructor hands the record to the
 * base class and keeps a private reference. Each property then reads straight through to that
 * record, including Id.
 */
using System.ServiceModel;

using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Jobs
{
	public class RFJobsDataModel : RFDataModel
	{
		public RFJobsDataModel (IRptJobs jobModel) : base (jobModel)
		{
			Record = jobModel;
		}
		
		private IRptJobs Record { get; set; }

		public override int Id
		{
			get
			{
				return Record.Id;
			}
		}

		public string JobNumber
		{
			get
			{
				return Record.JobNumber;
			}
		}

		public string JobName
		{
			get
			{
				return Record.JobName;
			}
		}

		public int JobId
		{
			get
			{
				return Record.JobId;
			}
		}
	}
}
