/*
 * Holds one row of a company data auditor summary: a record id, process, result and data group. It
 * also holds a group header id and text, which are wrapped in a header model for display. Id is
 * the RecordId, and the header model is rebuilt from the current header values on each read.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.CompanyDataAuditor
{
    public class RFCompanyDataAuditorSummaryDataModel : RFDataModel
    {
        public RFCompanyDataAuditorSummaryDataModel()
        {
        }

        public override int Id
        {
            get { return RecordId; }
        }

        #region Data
        #region Public

        public int RecordId { get; set; }

        public string Process { get; set; }

        public string Result { get; set; }

        public string DataGroup { get; set; }

        public int GroupHeaderId { get; set; }

        public string GroupHeaderText { get; set; }

        /// <summary>
        /// Returns a new instance per access, so two reads are never the same object. Later changes
        /// to GroupHeaderText or GroupHeaderId show in the next read.
        /// </summary>
        public RFCompanyDataAuditorSummaryHeaderDataModel HeaderDataModel
        {
            get
            {
                return new RFCompanyDataAuditorSummaryHeaderDataModel(GroupHeaderText, GroupHeaderId);
            }
        }
        #endregion
        #endregion
    }
}
