/*
 * Base model for payables report rows built over an IRptPayablesBase. It exposes card identity,
 * custom lists, amount due, account balance and currency details. Foreign-currency fields fall
 * back when ForeignCurrency is null: the id becomes 0 and the code becomes the local CurrencyCode
 * from RFDataViewModelFactory. The protected GetFormattedAmount is the single formatting path for
 * subclasses. It passes Currency to the factory only when the inherited IsUsingOriginalCurrency is
 * true.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFPayablesBaseDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves Payables null, so every getter here dereferences null unless a subclass sets data
        /// another way.
        /// </summary>
        public RFPayablesBaseDataModel() { }

        public RFPayablesBaseDataModel(IRptPayablesBase sales): base(sales)
        {
            Payables = sales;
        }

        /// <summary>
        /// Private, so subclasses reach the shared row only through these properties or through
        /// their own typed copy of the same object.
        /// </summary>
        private IRptPayablesBase Payables { get; set; }

        [ProductRestrictions(true)]
        public IRptCurrency Currency
        {
            get { return Payables.Currency; }
        }

		public IRptForeignCurrency ForeignCurrency
		{
			get { return Payables.ForeignCurrency; }
		}

		/// <summary>
		/// Returns 0 rather than null when the row has no foreign currency. Callers cannot tell "no
		/// foreign currency" apart from a real id of 0.
		/// </summary>
		public int ForeignCurrencyId
		{
			get { return Payables.ForeignCurrency != null ? Payables.ForeignCurrency.ForeignCurrencyId : 0; }
		}

		public string CurrencyCode
		{
			// For example, a row with no ForeignCurrency reports the local currency code taken
			// from RFDataViewModelFactory.LocalCurrencyFormat.
			get { return Payables.ForeignCurrency != null ? Payables.ForeignCurrency.ForeignCurrencyCode : RFDataViewModelFactory.LocalCurrencyFormat.CurrencyCode; }
		}
		
        public override int Id
        {
            get 
            { 
                return Payables.Id;
            }
        }

        public int CardId
        {
            get { return Payables.CardId; }
        }

        public string CardName
        {
            get { return Payables.CardName; }
        }

        /// <summary>
        /// Converts a null Identifiers value to string.Empty. The CustomList values below pass null
        /// through.
        /// </summary>
        public string Identifiers
        {
            get { return Payables.Identifiers ?? string.Empty; }
        }

        public string CustomList1
        {
            get { return Payables.CustomList1; }
        }

        public string CustomList2
        {
            get { return Payables.CustomList2; }
        }

        public string CustomList3
        {
            get { return Payables.CustomList3; }
        }

        public decimal TotalAmountDue
        {
            get { return Payables.TotalAmountDue; }
        }

		public decimal TotalAmountDueForeign
		{
			get { return Payables.TotalAmountDueForeign; }
		}

        public string TotalAmountDueString
        {
            get { return GetFormattedAmount(TotalAmountDue); }
        }

        /// <summary>
        /// Chooses TotalAmountDueForeign only when ForeignCurrency is non-null. Otherwise it
        /// returns the local TotalAmountDue.
        /// </summary>
        public decimal TotalAmountDueOriginating
		{
			get { return ForeignCurrency != null ? TotalAmountDueForeign : TotalAmountDue; }
		}

        public decimal AccountBalance
        {
            get { return Payables.AccountBalance; }
        }

        public string AccountBalanceString
        {
            get { return GetFormattedAmount(AccountBalance); }
        }

        /// <summary>
        /// The amount itself is never converted here. Only the currency argument changes: Currency
        /// when IsUsingOriginalCurrency is true, otherwise null.
        /// </summary>
        protected string GetFormattedAmount(decimal amount)
        {
            return IsUsingOriginalCurrency
                       ? RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, amount)
                       : RFDataViewModelFactory.GetForeignCurrencyAmount(null, amount);
        }
    }
}
