using System;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base
{
    /// <summary>
    /// BaseFormsDataModel.
    /// </summary>
    public class FormBaseModel : RFDataModel
    {
        /// <summary>
        /// Format for Local currency with 2 decimals.
        /// </summary>
        protected const string LocalCurrencyFormat2 = "$##,###,##0.00";

        /// <summary>
        /// Format for Foreign currency with 2 decimals.
        /// </summary>
        protected const string ForeignCurrencyFormat2 = "##,###,##0.00";

        /// <summary>
        /// Format for Local currency with up to 6 decimals.
        /// </summary>
        protected const string LocalCurrencyFormat6 = "$##,###,##0.00####";

        /// <summary>
        /// Format for Foreign currency with up to 6 decimals.
        /// </summary>
        protected const string ForeignCurrencyFormat6 = "##,###,##0.00####";

        /// <summary>
        /// Initializes a new instance of the <see cref="FormBaseModel"/> class.
        /// </summary>
        public FormBaseModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormBaseModel"/> class.
        /// </summary>
        /// <param name="fromDataEntity">Data to hydrate the DataModel.</param>
        public FormBaseModel(ILookupKey fromDataEntity) : base(fromDataEntity)
        {
            // Each instance gets a fresh ModelId. Two models built from the same entity therefore
            // have equal Id values but are not Equal.
            ModelId = Guid.NewGuid();
            // This is null when built through the parameterless constructor.
            FromDataEntity = fromDataEntity;
        }

        private ILookupKey FromDataEntity { get; set; }

        /// <summary>
        /// Implementation of the Company Name (returns default of empty string).
        /// </summary>
        public virtual string CompanyName { get; set; }

        /// <summary>
        /// Returns the id for this RFDataModel.
        /// </summary>
        public override int Id
        {
            // With no source entity, Id falls back to 0 instead of throwing.
            get => FromDataEntity?.Id ?? 0;
        }

        /// <summary>
        /// Gets the unique id of this model instance.
        /// </summary>
        public Guid ModelId { get; private set; }

        /// <summary>
        /// Gets or sets the correlation key.
        /// </summary>
        public Guid? CorrelationKey { get; set; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equality uses ModelId alone; Id, CorrelationKey and CompanyName are ignored.
            var other = obj as FormBaseModel;
            return other != null && other.ModelId == ModelId;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
