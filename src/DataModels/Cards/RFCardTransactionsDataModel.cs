/*
 * Presents one card transaction line to reports by reading the wrapped IRptCardTransactions on
 * demand. Raw debit, credit, balance, amount-paid and credit-limit values are exposed beside
 * string forms formatted in the transaction's currency by the view model factory. For employee and
 * special cards, the balance, amount-paid and credit-limit strings are always blank. A group
 * header model for the same card is built once from the same record and cached. The period-13 flag
 * is copied at construction and also shown as a "*" marker.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
	public class RFCardTransactionsDataModel : RFDataModel
	{
		/// <summary>
		/// Cache for CardTransactionsHeaderGroup, created on first read.
		/// </summary>
		private RFCardTransactionsGroupDataModel _cardHeaderData = null;


		#region Constructors

		public RFCardTransactionsDataModel()
			: base()
		{
		}

		/// <summary>
		/// The record stored here backs every getter. The parameterless constructor leaves it null.
		/// </summary>
		public RFCardTransactionsDataModel(IRptCardTransactions cardTransactions)
			: base(cardTransactions)
		{
			CardTransactions = cardTransactions;

			// Copies the period-13 flag into IsP13FlagOn once at construction, so later reads of
			// that property do not go back to the record.
			this.IsP13FlagOn = cardTransactions.Is13Period;
		}

		#endregion

		#region Private Properties

		private IRptCardTransactions CardTransactions { get; set; }

		#endregion

		#region Public Properties

		public override int Id
		{
			get
			{ return CardTransactions.Id; }
		}

		public int BusEventId
		{
			get
			{ return CardTransactions.BusEventId; }
		}

		public int LineNumber
		{
			get
			{ return CardTransactions.LineNumber; }
		}

		public string EventId
		{
			get
			{ return CardTransactions.EventId; }
		}

		public int EventType
		{
			get
			{ return CardTransactions.EventType; }
		}

		public int JournalType
		{
			get
			{ return CardTransactions.JournalType; }
		}

		public string Source
		{
			get
			{ return CardTransactions.Source; }
		}

		public DateTime DateOccurred
		{
			get
			{ return CardTransactions.DateOccurred; }
		}

		public string Memo
		{
			get
			{ return CardTransactions.Memo; }
		}

		public string FormattedAccountNumber
		{
			get
			{ return CardTransactions.FormattedAccountNumber; }
		}

		public decimal? Debit
		{
			get
			{ return CardTransactions.Debit; }
		}

		public string DebitString
		{
			get
			{
				if (Debit.HasValue)
				{
					// A missing debit gives an empty string rather than a formatted zero;
					// CreditString below follows the same rule.
					return RFDataViewModelFactory.GetForeignCurrencyAmount(CardTransactions.Currency, Debit.Value);
				}

				return string.Empty;
			}
		}

		public decimal? Credit
		{
			get
			{ return CardTransactions.Credit; }
		}

		public string CreditString
		{
			get
			{
				if (Credit.HasValue)
				{
					return RFDataViewModelFactory.GetForeignCurrencyAmount(CardTransactions.Currency, Credit.Value);
				}

				return string.Empty;
			}
		}

		public string BalanceString
		{
			get
			{
				// Unlike the card summary, which blanks only a zero balance, employee and special
				// cards here get a blank balance for any value.
				if (this.CardTransactions.Type == CardType.Employee || this.CardTransactions.Type == CardType.Special)
					return string.Empty;

				return RFDataViewModelFactory.GetForeignCurrencyAmount(this.CardTransactions.Currency, this.BalanceValue);
			}
		}

		public string AmountPaidString
		{
			get
			{
				if (this.CardTransactions.Type == CardType.Employee || this.CardTransactions.Type == CardType.Special)
					return string.Empty;

				// A null amount paid is formatted as 0.0 for other card types, so it shows as a
				// zero amount, not a blank.
				return RFDataViewModelFactory.GetForeignCurrencyAmount(this.CardTransactions.Currency, this.AmountPaidValue.GetValueOrDefault(0.0m));
			}
		}

		public string CardIdentifier
		{
			get
			{ return CardTransactions.CardIdentifier; }
		}

		public int CardRecId
		{
			get
			{ return CardTransactions.CardRecId; }
		}

		public int CategoryId
		{
			get
			{ return CardTransactions.CategoryId; }
		}

		public bool SettleLine2
		{
			get
			{ return CardTransactions.SettleLine2; }
		}

		public bool Is13Period
		{
			get
			{ return CardTransactions.Is13Period; }
		}

		public string Is13PeriodSign
		{
			get
			{
				// Gives a "*" for period-13 lines and an empty string otherwise.
				return CardTransactions.Is13Period ? "*" : string.Empty;
			}
		}

		/// <summary>
		/// Same localised card type helpers as on RFCardDataModel, with identical results.
		/// </summary>
		public static IEnumerable<string> GetLocalisedCardTypeNames()
		{
			return RFDataViewModelFactory.GetLocalisedEnumNameList(typeof(CardType));
		}

		public static Dictionary<CardType, string> GetLocalisedCardType()
		{
			return RFDataViewModelFactory.GetLocalisedEnumNameDictionary<CardType>();
		}

		public string Terms
		{
			get
			{ return CardTransactions.Terms; }
		}

		public string CreditLimitString
		{
			get
			{
				if (this.CardTransactions.Type == CardType.Employee || this.CardTransactions.Type == CardType.Special)
					return string.Empty;

				// As with the amount paid, a null credit limit is shown as a formatted zero except
				// for employee and special cards.
				return RFDataViewModelFactory.GetForeignCurrencyAmount(this.CardTransactions.Currency, this.CreditLimitValue.GetValueOrDefault(0.0m));
			}
		}

		public string TheirInvPONo
		{
			get
			{ return CardTransactions.TheirInvPONo; }
		}

		/// <summary>
		/// Restricted to the Plus product code.
		/// </summary>
		[ProductRestrictions(ProductCode.Plus)]
		public string SalespersonName
		{
			get
			{ return CardTransactions.SalespersonName; }
		}

		public DateTime? DueDate
		{
			get
			{ return CardTransactions.DueDate; }
		}

		public DateTime? PromisedDate
		{
			get
			{ return CardTransactions.PromisedDate; }
		}

		public decimal Amount
		{
			get
			{ return CardTransactions.Amount; }
		}

		public DateTime? SessionDate
		{
			get
			{ return CardTransactions.SessionDate; }
		}

		public string Identifier
		{
			get
			{ return CardTransactions.Identifier; }
		}

		public IRptAddresses Address1
		{
			get
			{ return CardTransactions.Address1; }
		}

		public IRptAddresses Address2
		{
			get
			{ return CardTransactions.Address2; }
		}

		public IRptAddresses Address3
		{
			get
			{ return CardTransactions.Address3; }
		}

		public IRptAddresses Address4
		{
			get
			{ return CardTransactions.Address4; }
		}

		public IRptAddresses Address5
		{
			get
			{ return CardTransactions.Address5; }
		}

		public string CustomList1
		{
			get
			{ return CardTransactions.CustomList1; }
		}

		public string CustomList2
		{
			get
			{ return CardTransactions.CustomList2; }
		}

		public string CustomList3
		{
			get
			{ return CardTransactions.CustomList3; }
		}

		public string CustomField1
		{
			get
			{ return CardTransactions.CustomField1; }
		}

		public string CustomField2
		{
			get
			{ return CardTransactions.CustomField2; }
		}

		public string CustomField3
		{
			get
			{ return CardTransactions.CustomField3; }
		}

		public CardType CrdType
		{
			// Casts the raw Ctype field. The string getters above test Type instead.
			get
			{ return (CardType)CardTransactions.Ctype; }
		}

		public RFCardTransactionsGroupDataModel CardTransactionsHeaderGroup
		{
			get
			{
				if (_cardHeaderData == null)
				{
					// The header group wraps the same record, so it reflects this line's card
					// fields and is keyed by CardRecId.
					_cardHeaderData = new RFCardTransactionsGroupDataModel(CardTransactions);
				}

				return _cardHeaderData;
			}
		}

		/// <summary>
		/// The flag constructor marks this as multi-currency dependent; CurrencyExchangeRate below
		/// carries the same mark.
		/// </summary>
		[ProductRestrictions(true)]
		public IRptCurrency CardCurrency
		{
			get
			{
				return CardTransactions.Currency;
			}
		}

		public int? ForeignCurrencyId
		{
			get
			{
				return CardTransactions.ForeignCurrencyId;
			}
		}

		[ProductRestrictions(true)]
		public decimal? CurrencyExchangeRate
		{
			get
			{
				return CardTransactions.CurrencyExchangeRate;
			}
		}

		public decimal BalanceValue
		{
			// Unformatted value behind BalanceString.
			get { return this.CardTransactions.BalanceValue; }
		}

		public decimal? AmountPaidValue
		{
			get { return this.CardTransactions.AmountPaidValue; }
		}

		public decimal AmountValue
		{
			get { return this.CardTransactions.AmountValue; }
		}

		public decimal? CreditLimitValue
		{
			get { return this.CardTransactions.CreditLimitValue; }
		}

		#endregion
	}
}
