/*
 * Wraps an activity lookup as a read-only filter entry, passing each property straight through to
 * it. Nothing is cached, so every read reflects the lookup's current values.
 */
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling
{
    public class RFActivityFilterDataModel : IRFDataModel, IHasStateDataModel
    {
        private readonly IActivityLookup _activityLookup;

        public RFActivityFilterDataModel(IActivityLookup activityLookup)
        {
            _activityLookup = activityLookup;
        }

        public string Identifier
        {
            get { return _activityLookup.Identifier; }
        }

        public string Name
        {
            get { return _activityLookup.Name; }
        }

        /// <summary>
        /// Visibility comes from the lookup's IsActive flag.
        /// </summary>
        public bool IsVisible
        {
            get { return _activityLookup.IsActive; }
        }

        public int Id
        {
            get { return _activityLookup.Id; }
        }

        public Type ModelType
        {
            // Reports the runtime type of the wrapped lookup, not of this wrapper.
            get { return _activityLookup.GetType(); }
        }

        public bool IsActiveState
        {
            // Active state and visibility share the same IsActive flag.
            get { return IsVisible; }
        }
    }
}
