using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Job
{
    /// <summary>
    /// Represents a job info for the report filter criteria
    /// </summary>
    public class RFJobFilterDataModel : IRFDataModel, IHasStateDataModel
    {
        #region Fields

        private readonly IJobLookup _jobsLookup;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Every member reads through to this lookup, so it must not be null. Nothing is cached
        /// here.
        /// </summary>
        public RFJobFilterDataModel(IJobLookup jobsLookup)
        {
            _jobsLookup = jobsLookup;
        }

        #endregion Constructors

        #region Properties

        public string Identifier
        {
            get { return _jobsLookup.Identifier; }
        }
        /// <summary>
        /// The job name
        /// </summary>
        public string Name
        {
            get { return _jobsLookup.Name; }
        }

        /// <summary>
        /// Gets a value indicating whether this entry contains header entries
        /// </summary>
        /// <value><c>true</c> if this entry has children; otherwise, <c>false</c>.</value>
        public bool IsHeader
        {
            // This is true when the job has child entries.
            get { return _jobsLookup.IsHeader; }
        }

        /// <summary>
        /// Gets a value indicating whether an entry is active
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsVisible
        {
            get { return _jobsLookup.IsVisible; }
        }

        #endregion Properties

        #region Implementation of IEntity

        public int Id
        {
            get { return _jobsLookup.Id; }
        }

        /// <summary>
        /// This is the runtime type of the wrapped lookup, not the type of this wrapper.
        /// </summary>
        public Type ModelType
        {
            get { return _jobsLookup.GetType(); }
        }

        #endregion IEntity Members
        
        /// <summary>
        /// Active state is the lookup's visibility, so a hidden job counts as inactive.
        /// </summary>
        public bool IsActiveState
        {
            get
            {
                return IsVisible;
            }
        }
    }
}
