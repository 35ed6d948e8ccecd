/*
 * Wraps one job report row and turns its fields into report values. These include an indented job
 * number, dd/MM/yyyy dates, percentages, and status and reimbursement texts taken from the
 * RFStrings resources. A row whose Id is 0 gets the N/A text in the Reimbursable, date, percent
 * and status strings in place of real values. Members tagged with ProductRestrictions carry the
 * Corporate product code. IsActiveState is the public member that IHasStateDataModel uses, and it
 * mirrors the job's visibility.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    public class RFJobDataModel : RFDataModel, IHasStateDataModel
    {
        public RFJobDataModel()
        {}

        public RFJobDataModel(IRptJob jobModel)
            : base(jobModel)
        {
            Job = jobModel;
        }

        private IRptJob Job { get; set; }

        public override int Id
        {
            get { return Job.Id; }
        }

        public string Name
        {
            get { return Job.Name; }
        }

        public string Identifier
        {
            get { return Job.Identifier; }
        }
        public string PaddedJobNumber
        {
            // The job number is indented five spaces per level below 1. For example, Level 3 with
            // identifier "J100" gives ten spaces followed by "J100", and Level 1 gives no spaces.
            // A Level of 0 or less asks for a negative count, which makes the string constructor
            // throw ArgumentOutOfRangeException.
            get { return new string(' ', 5 * (Level - 1)) + Identifier; }
        }

        public string Description
        {
            get { return Job.Description; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string Contact
        {
            get { return Job.Contact; }
        }
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string Manager
        {
            get { return Job.Manager; }
        }
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public bool IsTrackingReimbursements
        {
            get { return Job.IsTrackingReimbursements; }
        }
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string Reimbursable
        {
            get
            {
                // Order matters here: header rows return an empty string even when their Id is 0.
                // Only non-header rows reach the N/A check and the Yes/No choice.
                if (Job.IsHeader)
                    return string.Empty;

                if (Id == 0)
                    return RFStrings.Reports_Na;

                return !Job.IsTrackingReimbursements
                        ? RFStrings.Reports_No
                        : RFStrings.Reports_Yes;
            }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string StartDateString
        {
            // A null StartDate formats as an empty string. The "/" in the format string is
            // replaced by the current culture's date separator.
            get { return Id != 0 ? $"{StartDate:dd/MM/yyyy}" : RFStrings.Reports_Na; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public DateTime? StartDate
        {
            get { return Job.StartDate; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string EndDateString
        {
            // The same rules apply as for StartDateString: Id 0 gives N/A, and a null EndDate
            // gives an empty string.
            get { return Id != 0 ? $"{EndDate:dd/MM/yyyy}" : RFStrings.Reports_Na; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public DateTime? EndDate
        {
            get { return Job.EndDate; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string PercentCompletedString
        {
            // The value is formatted with the current culture. For example, 45.5 gives "45.5%",
            // and Id 0 gives N/A instead.
            get { return Id != 0 ? $"{PercentCompleted}%" : RFStrings.Reports_Na; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public double PercentCompleted
        {
            get { return Job.PercentCompleted; }
        }
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string SubJobOf
        {
            get { return Job.SubJobOf; }
        }

        public int Level
        {
            get { return Job.Level; }
        }

        public bool IsHeader
        {
            get { return Job.IsHeader; }
        }

        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.Corporate)]
        public string IsHeaderText
        {
            get
            {
                return !Job.IsHeader ? RFStrings.Reports_Detail : RFStrings.Reports_Header;
            }
        }

        public bool IsVisible
        {
            get { return Job.IsVisible; }
        }

        public string StatusText
        {
            get
            {
                // The checks run in order. Id 0 gives N/A, then an invisible job gives InActive,
                // then a visible header gives an empty string, and a visible detail job gives
                // Active.
                if (Id == 0) return RFStrings.Reports_Na;
                if (!Job.IsVisible) return RFStrings.Reports_InActive;
                return !Job.IsHeader ? RFStrings.Reports_Active : string.Empty;
            }
        }

        public int LinkedCustomerCardId
        {
            get
            {
                // A nullable int with no value turns into an empty string, so a missing card id
                // gives -1 and 42 gives 42.
                return string.IsNullOrEmpty(Job.LinkedCustomerCardId.ToString()) ? -1 : Job.LinkedCustomerCardId.Value;
            }
        }

        public string LinkedCustomerName
        {
            get
            {
                return Job.LinkedCustomerName;
            }
        }
        public decimal CurrentCosts
        {
            get { return Job.CurrentCosts; }
        }

        public decimal CurrentExpenses
        {
            get { return Job.CurrentExpenses; }
        }

        public decimal CurrentIncome
        {
            get { return Job.CurrentIncome; }
        }

        public decimal NetProfitLoss
        {
            get { return Job.NetProfitLoss; }
        }

        public string NameWithIdentifier
        {
            // Identifier comes first, then one space, then Name. For example, "J100" and "Kitchen"
            // give "J100 Kitchen".
            get { return String.Format("{0} {1}", Identifier, Name); }
        }

        public bool IsActiveState
        {
            get
            {
                return IsVisible;
            }
        }

        public int RootId
        {
            // This returns the row's ParentName value unchanged.
            get { return Job.ParentName; }
        }
    }
}
