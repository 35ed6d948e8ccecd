using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory
{
    /// <summary>
    ///   Provides the data model for an RFLocationsList which contains information about
    ///   locatons that are used to sell items.
    /// </summary>
    public class RFLocationsListDataModel : RFDataModel, IHasStateDataModel
    {
        #region Constructors

        /// <summary>
        ///   Creates a <see cref = "RFLocationsListDataModel" /> objects
        /// </summary>
        public RFLocationsListDataModel()
        { }

        /// <summary>
        ///   Creates a <see cref = "RFLocationsListDataModel" /> objects which models
        ///   a RFLocationsList service contract.
        /// </summary>
        public RFLocationsListDataModel(IRptLocationsList locationsListModel) : base(locationsListModel)
        {
            // The source is handed to the base constructor and also kept here. Every getter reads
            // it, so after the parameterless constructor LocationsList is null and they throw.
            LocationsList = locationsListModel;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        ///   The internal RFLocationsList
        /// </summary>
        private IRptLocationsList LocationsList { get; set; }

        /// <summary>
        ///   Gets the id that identifies this object.
        /// </summary>
        /// <value>The <see cref = "Int32" /> id required to identify this object.</value>
        public override int Id
        {
            get { return LocationsList.Id; }
        }

        /// <summary>
        /// Gets the location's identifier
        /// </summary>
        public string Identifier
        {
            get { return LocationsList.Identifier; }
        }

        /// <summary>
        /// Gets the name of the location
        /// </summary>
        public string Name
        {
            get { return LocationsList.Name; }
        }

        /// <summary>
        /// Gets whether the location is active
        /// </summary>
        public bool IsVisible
        {
            get { return LocationsList.IsVisible; }
        }
        
        /// <summary>
        /// Gets the text showing whether the location is active
        /// </summary>
        public string ActiceStatusText
        {
            // The name is used as it stands. The text comes from the source and nothing here
            // derives it from IsVisible, so the two agree only if the source keeps them so.
            get { return LocationsList.ActiceStatusText; }
        }
        
        /// <summary>
         /// Gets whether the location is for selling
        /// </summary>
        public bool CanSell
        {
            get { return LocationsList.CanSell; }
        }

        /// <summary>
        /// Gets the text showing whether the location is for selling
        /// </summary>
        public string CanSellStatusText
        {
            // Likewise taken from the source, not computed from CanSell.
            get { return LocationsList.CanSellStatusText; }
        }

        /// <summary>
        /// Gets the description or notes of the location
        /// </summary>
        public string Notes
        {
            get { return LocationsList.Notes; }
        }
        
        /// <summary>
        /// Gets the address of the location
        /// </summary>
        public string Address
        {
            get { return LocationsList.Address; }
        }
        
        /// <summary>
        /// Gets the city/suburb of the location
        /// </summary>
        public string City
        {
            get { return LocationsList.City; }
        }

        /// <summary>
        /// Gets the state of the location
        /// </summary>
        public string State
        {
            get { return LocationsList.State; }
        }

        /// <summary>
        /// Gets the postal code of the location
        /// </summary>
        public string PostalCode
        {
            get { return LocationsList.PostalCode; }
        }

        /// <summary>
        /// Gets the country of the location
        /// </summary>
        public string Country
        {
            get { return LocationsList.Country; }
        }

        /// <summary>
        /// Gets the attention/contact name of the location
        /// </summary>
        public string ContactName
        {
            get { return LocationsList.ContactName; }
        }

        /// <summary>
        /// Gets the phone number of the location
        /// </summary>
        public string ContactPhone
        {
            get { return LocationsList.ContactPhone; }
        }

        /// <summary>
        ///   Gets whether the location is active
        /// </summary>
        public bool IsActiveState
        {
            // Reads the same flag as IsVisible, so the two always agree. Changing the source of
            // one without the other would split them.
            get { return LocationsList.IsVisible; }
        }

        /// <summary>
        /// Gets a reference to the current Locations List Data Model.
        /// </summary>
        public RFLocationsListDataModel LocationsListDataModel
        {
            // Returns this same instance, not a copy.
            get { return this; }
        }

        #endregion Public Properties
    }
}
