/*
 * Base for report row models. It holds the optional source object, an Id-based identity, the
 * period-13 flag and a choice between original and local currency. Derived models supply Id and
 * set IsP13FlagOn. They use the protected helpers to choose an amount and format it through
 * RFDataViewModelFactory. IsUsingOriginalCurrency starts true, so amounts use their own currency
 * until a caller switches it off.
 */
using System;
using System.ComponentModel;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Base
{
    public abstract class RFDataModel : IRFDataModel, INotifyPropertyChanged
    {
        private readonly object _model;

        /// <summary>
        /// Chains to the model constructor with null, so this path also turns on original-currency
        /// mode.
        /// </summary>
        protected RFDataModel()
            : this(null)
        {
        }

        protected RFDataModel(object model)
        {
            _model = model;
            this.IsUsingOriginalCurrency = true;
        }
        
        public abstract int Id { get; }

        public Type ModelType
        {
            get
            {
                if (this._model == null) return null;

                return this._model.GetType();
            }
        }

        public bool IsP13FlagOn { get; set; }

        /// <summary>
        /// "*" when the period-13 flag is set, otherwise null, so nothing shows for ordinary rows.
        /// </summary>
        public string P13Mark
        {
            get { return this.IsP13FlagOn ? "*" : null; }
        }
        
        public bool IsUsingOriginalCurrency { get; set; }

        protected string GetFormattedAmount(IRptCurrency currency, decimal amount)
        {
            if (this.IsUsingOriginalCurrency)
            {
                return RFDataViewModelFactory.GetForeignCurrencyAmount(currency, amount);
            }
            else
            {
                // Passing a null currency to the factory formats the amount without the row's own
                // currency.
                return RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
            }
        }

        protected decimal GetLocalOrForeignAmount(IRptCurrency currency, IAmount amount)
        {
            // The foreign Value is used only when original currency is on and a currency is known.
            // With a null currency the local value is used even when the flag is true.
            return this.IsUsingOriginalCurrency && currency != null
                       ? amount.Value
                       : amount.ValueInLocalCurrency;
        }

        /// <summary>
        /// Any IRFDataModel with the same Id is equal, whatever its concrete type, so a grouping
        /// row and a detail row sharing an Id compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var compareTo = obj as IRFDataModel;

            return compareTo != null && compareTo.Id == this.Id;
        }

        public override int GetHashCode()
        {
            // Hashes the Id alone, which keeps hashing consistent with Equals in dictionaries and
            // grouping.
            return Id.GetHashCode();
        }

        protected bool HasValidEntity
        {
            get { return this._model != null; }
        }

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Without subscribers the call does nothing, so it is harmless when no view is bound.
            if (PropertyChanged == null)
                return;
            var e = new PropertyChangedEventArgs(propertyName);
            PropertyChanged(this, e);
        }

        #endregion 
    }
}
