/*
 * Exposes a report user row to views. LastAccessShortDate turns the last access into a short date
 * string, or empty text when none is recorded.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFUserDataModel : RFDataModel, IHasStateDataModel
    {
        public RFUserDataModel()
        {
        }

        /// <summary>
        /// The row must be set here; the parameterless constructor leaves every property unusable.
        /// </summary>
        public RFUserDataModel(IRptUser user)
        {
            this.User = user;
        }

        private IRptUser User { get; set; }

        public override int Id => this.User.Id;

        public string UserName => this.User.UserName;

        public System.DateTime? LastAccessDate => this.User.LastAccessDate;

        public string LastAccessShortDate
        {
            get
            {
                // No recorded access gives empty text instead of a date.
                if (!this.User.LastAccessDate.HasValue)
                {
                    return string.Empty;
                }

                return this.User.LastAccessDate.Value.ToShortDateString();
            }
        }

        public bool IsActive => this.User.IsActive;

        public bool IsActiveState => this.IsActive;
    }
}
