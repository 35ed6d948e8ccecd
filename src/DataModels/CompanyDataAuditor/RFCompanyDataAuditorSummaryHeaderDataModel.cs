/*
 * Carries a group header's id and text for the auditor summary and derives its WPF visibility from
 * whether the text is present.
 */
using System.Windows;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.CompanyDataAuditor
{
    public class RFCompanyDataAuditorSummaryHeaderDataModel : RFDataModel
    {
        /// <summary>
        /// Id is the group header id, so rows sharing a header share this Id.
        /// </summary>
        public override int Id
        {
            get { return GroupHeaderId; }
        }

        public int GroupHeaderId { get; set; }

        public string HeaderText { get; set; }

        public RFCompanyDataAuditorSummaryHeaderDataModel(string headerText, int groupHeaderId)
        {
            HeaderText = headerText;
            GroupHeaderId = groupHeaderId;
        }

        /// <summary>
        /// Collapsed for null or empty text. Whitespace-only text has a length above zero and so
        /// stays Visible.
        /// </summary>
        public Visibility HeaderVisibility
        {
            get
            {
                if (HeaderText == null || HeaderText.Length <= 0)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }
    }
}
