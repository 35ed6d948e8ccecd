/*
 * Adapts an activity summary report row into a data model. The row is handed to the base
 * constructor and also kept in a private property, and each field is exposed through a read-only
 * pass-through property. The parameterless constructor leaves the row null, so properties can only
 * be read on instances built from a row.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling
{
    public class RFActivitySummaryDataModel : RFDataModel, IHasStateDataModel
    {
        public RFActivitySummaryDataModel()
        {
        }

        public RFActivitySummaryDataModel(IRptActivitySummary itemSummaryModel)
            : base(itemSummaryModel)
        {
            // The row is stored here as well as given to the base, because every property below
            // reads from this private property.
            ActivitySummary = itemSummaryModel;
        }

        private IRptActivitySummary ActivitySummary { get; set; }

        /// <summary>
        /// Replaces the base Id with the summary row's own Id.
        /// </summary>
        public override int Id
        {
            get { return ActivitySummary.Id; }
        }

        public string Identifier
        {
            get { return ActivitySummary.Identifier; }
        }

        public string Name
        {
            get { return ActivitySummary.Name; }
        }

        public bool IsVisible
        {
            get { return ActivitySummary.IsVisible; }
        }

        public string Description
        {
            get { return ActivitySummary.Description; }
        }

        public bool UseDescriptionOnSales
        {
            get { return ActivitySummary.UseDescriptionOnSales; }
        }

        public bool IsChargeable
        {
            get { return ActivitySummary.IsChargeable; }
        }

        public decimal? Rate
        {
            get { return ActivitySummary.Rate; }
        }

        public int? IncomeAccountId
        {
            get { return ActivitySummary.IncomeAccountId; }
        }

        public int? SoldTaxCodeId
        {
            get { return ActivitySummary.SoldTaxCodeId; }
        }

        public int? UnitType
        {
            get { return ActivitySummary.UnitType; }
        }

        public string UnitDescription
        {
            get { return ActivitySummary.UnitDescription; }
        }

        /// <summary>
        /// RateToUse is a non-nullable int read straight from the row, separate from the nullable
        /// decimal Rate above.
        /// </summary>
        public int RateToUse
        {
            get { return ActivitySummary.RateToUse; }
        }

        /// <summary>
        /// Active state reads the row's IsVisible flag, so it always agrees with the IsVisible
        /// property.
        /// </summary>
        public bool IsActiveState => ActivitySummary.IsVisible;
    }
}
