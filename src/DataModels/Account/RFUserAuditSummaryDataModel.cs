/*
 * Wraps one user-audit summary for display, passing its fields through and adding local-time and
 * text forms. The date is exposed both as stored and after ConvertUnspecifiedAsUtcToLocal, with
 * short-time strings for each. The description comes from localizing the audit event type.
 */
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFUserAuditSummaryDataModel : RFDataModel
    {
        public RFUserAuditSummaryDataModel()
        {
        }

        /// <summary>
        /// Also hands the summary to the base constructor before keeping a typed reference.
        /// </summary>
        public RFUserAuditSummaryDataModel(IUserAuditSummary model)
            : base(model)
        {
            UserAuditSummary = model;
        }

        protected IUserAuditSummary UserAuditSummary { get; set; }

        #region RFDataModel implementation

        public override int Id
        {
            get { return UserAuditSummary.Id; }
        }

        public DateTime DateOccurred
        {
            get { return UserAuditSummary.DateOccurred; }
        }

        public DateTime DateOccurredLocal
        {
            get { return DateOccurred.ConvertUnspecifiedAsUtcToLocal(); }
        }

        public string Time
        {
            // Formats the stored time, not the local one; TimeLocal below uses the converted
            // value.
            get { return DateOccurred.ToShortTimeString(); }
        }

        public string TimeLocal
        {
            get { return DateOccurredLocal.ToShortTimeString(); }
        }

        public int? UserId
        {
            get { return UserAuditSummary.UserId; }
        }

        public string UserName
        {
            get { return UserAuditSummary.UserName; }
        }

        public string Description
        {
            get { return RFLocalisationUtil.GetRFLocalisedText(UserAuditSummary.AuditEventType); }
        }

        public string SessionID
        {
            // A null session id becomes an empty string rather than null.
            get { return UserAuditSummary.SessionId != null ? UserAuditSummary.SessionId.Value.ToString() : string.Empty; }
        }

        #endregion
    }
}
