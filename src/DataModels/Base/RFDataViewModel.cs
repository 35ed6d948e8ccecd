/*
 * Base for report view models. It carries the service context and the report's parameter
 * collection, company details for report headers, a sorting event and typed parameter access.
 * Parameters are read by key with a default. FROMDATE and TODATE fall back to the shared date
 * filter store when the collection lacks them. SetReportParameter creates the collection on first
 * use. Dispose only calls the overridable CleanObjects, so derived classes release their resources
 * there.
 */
using System;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.API.Core.Dispose;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.Utilities;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Base
{
    public abstract class RFDataViewModel : IRFDataViewModel
    {
        /// <summary>
        /// Set only by the two-argument constructor. It stays null after the parameterless one.
        /// </summary>
        protected readonly IRFServiceContext Context;
        protected RFDataViewModel()
        {
            
        }
        protected RFDataViewModel(IRFServiceContext context, RFDataParameterCollection dataParameters)
        {
            Context = context;
            DataParameters = dataParameters;
        }

        public RFDataParameterCollection DataParameters { get; set; }
        public virtual string Title { get; set; }
        /// <summary>
        /// The company fields are read from the shared factory on each access, not stored per view
        /// model.
        /// </summary>
        public string CompanyName { get { return RFDataViewModelFactory.CompanyName; } }
        public string CompanyAddress { get { return RFDataViewModelFactory.CompanyAddress; } }
        public string CompanyABN { get { return RFDataViewModelFactory.CompanyABN;} }
        public string CompanyEmail { get { return RFDataViewModelFactory.CompanyEmail; } }
        public string CompanyPhoneNumber { get { return RFDataViewModelFactory.CompanyPhoneNumber; } }
        public string CompanyFaxNumber { get { return RFDataViewModelFactory.CompanyFaxNumber; } }

        public virtual void CleanObjects()
        {
            
        }

        public void Dispose()
        {
            // Dispose does nothing beyond CleanObjects, so an override is the single place for
            // cleanup.
            CleanObjects();
        }

        public event EventHandler Sorting;

        public void RaiseSortingEvent(object sender)
        {
            // The supplied sender is passed on, not this view model, so handlers see whoever
            // triggered the sort.
            if (Sorting != null)
            {
                Sorting(sender, new EventArgs());
            }
        }

        #region Reporting Sampling

        public bool PresumeReportIsSampling
        {
            // Reads a bool stored under "ReportSamplingOptimizerKey", which is false when the key
            // is absent or its value is null.
            get { return GetReportParameter("ReportSamplingOptimizerKey", false); }
        }

        #endregion Reporting Sampling

        #region Report Data Model Membership

        public virtual Type DataModelType { get { return null; } }

        #endregion Report Data Model Membership


        #region Report Parameter Methods

        public T GetReportParameter<T>(string key)
        {
            return GetReportParameter(key, default(T));
        }

        public T GetReportParameter<T>(string key, T defaultValue)
        {
            // The two date keys take a separate path so they can fall back to the stored date
            // filter even with no parameter collection.
            if (key == "FROMDATE" || key == "TODATE")
            {
                return GetReportDateFilterParameter<T>(key, defaultValue);
            }

            if (this.DataParameters == null) return defaultValue;

            var value = this.DataParameters.GetValueElseDefault(key);
            // A stored null also returns the default. A non-null value is cast directly, so a
            // boxed int asked for as long throws InvalidCastException instead of converting.
            return value == null ? defaultValue : (T)value;
        }

        private T GetReportDateFilterParameter<T>(string key, T defaultValue)
        {
            if (this.DataParameters != null)
            {
                var dataParameterValue = this.DataParameters.GetValueElseDefault(key);
                // A value already in the collection takes precedence over the stored date filter.
                if (dataParameterValue != null) return (T)dataParameterValue;
            }

            var date = DateFiltersStore.GetStoredEntry();
            // With nothing in the collection and no stored filter entry, the caller's default is
            // returned.
            if (date == null) return defaultValue;

            switch (key)
            {
                case "FROMDATE":
                    // Boxing before the cast means T must match the stored FromDate type, or
                    // InvalidCastException is thrown.
                    return (T)(object)date.FromDate;
                case "TODATE":
                    return (T)(object)date.ToDate;
                default:
                    return defaultValue;
            }
        }

        /// <summary>
        /// Set a Report Parameter
        /// </summary>
        public void SetReportParameter(string key, object value)
        {
            // An existing key is overwritten. Otherwise the key is added, creating the collection
            // if it was null, so calling this twice with the same key leaves a single entry.
            if (this.DataParameters != null && this.DataParameters.ContainsKey(key))
            {// Overwrite parameter
                this.DataParameters[key] = value;
            }
            else
            {// parameters not setup create a new one
                if (this.DataParameters == null)
                {
                    this.DataParameters = new RFDataParameterCollection();
                }
                this.DataParameters.Add(key, value);
            }
        }
        #endregion Report Parameter Methods
    }
}
