// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using System;

    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;

    /// <summary>
    /// Wraps one line of a sale: its date, activity, job, units, description, tax and amounts. The
    /// activity and job models are built on first read.
    /// </summary>
    public class RFActivitySalesLineDataModel : RFDataModel
    {
        private RFActivityDataModel _activity;

        private RFJobDataModel _job;

        public RFActivitySalesLineDataModel()
        {
        }

        /// <summary>
        /// Keeps the line so that every property reads through it.
        /// </summary>
        public RFActivitySalesLineDataModel(IRptActivitySaleLine saleLine)
            : base(saleLine)
        {
            this.SaleLine = saleLine;
        }

        private IRptActivitySaleLine SaleLine { get; set; }

        /// <summary>
        /// Always 0, whatever line is wrapped.
        /// </summary>
        public override int Id => 0;

      public DateTime? Date => this.SaleLine.Date;

      public int? ActivityId => this.SaleLine.ActivityId;

      public RFActivityDataModel Activity
        {
            get
            {
                if (this._activity == null)
                {
                    this._activity = new RFActivityDataModel(this.SaleLine.Activity);
                }

                return this._activity;
            }
        }

      public int? JobId => this.SaleLine.JobId;

      /// <summary>
      /// Builds a job model only when JobId has a value; otherwise it returns null. Because nothing
      /// is cached in that case, each read checks JobId again.
      /// </summary>
      public RFJobDataModel Job
        {
            get
            {
                if (this._job == null)
                {
                    if (this.SaleLine.JobId.HasValue)
                    {
                        this._job = new RFJobDataModel(this.SaleLine.Job);
                    }
                }

                return this._job;
            }
        }

      public decimal? UnitCount => this.SaleLine.UnitCount;

      public string Description => this.SaleLine.Description;

      public string TaxCode => this.SaleLine.TaxCode;

      /// <summary>
      /// All three money values are taken in local currency.
      /// </summary>
      public decimal TaxAmount => this.SaleLine.TaxAmount.ValueInLocalCurrency;

      public decimal Amount => this.SaleLine.Amount.ValueInLocalCurrency;

      public decimal TotalAmount => this.SaleLine.TotalAmount.ValueInLocalCurrency;
    }
}
