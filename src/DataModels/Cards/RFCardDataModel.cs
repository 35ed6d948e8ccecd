/*
 * Presents one card summary to reports by reading the wrapped IRptCardSummary on demand. Several
 * values are reshaped on the way: a missing balance reads as zero, employee and special cards show
 * a blank balance when it is zero, and placeholder identifiers are hidden when SearchCustomersById
 * is false. A display name is composed when none is stored. Card tags are loaded once from the
 * factory's full identifier list and filtered to this card. SearchCustomersById is the only state
 * a caller sets, and it changes what Identifier and CardID return.
 */
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
	public class RFCardDataModel : RFDataModel, IHasStateDataModel
	{
		/// <summary>
		/// Cache for CardTags, filled on first read.
		/// </summary>
		private IEnumerable<RFCardIdentifierDataModel> _cardTags;

		#region Constructors
		public RFCardDataModel()
			: base()
		{
		}

		public RFCardDataModel(IRptCardSummary cardSummary)
			: base(cardSummary)
		{
			CardSummary = cardSummary;
		}

		#endregion

		#region Private Properties
		private IRptCardSummary CardSummary { get; set; }
		#endregion


		#region RF Card Public Properties

		public override int Id
		{
			get { return CardSummary.Id; }
		}

		public decimal CurrentBalance
		{
			get
			{
				// A null amount reads as zero, so callers never see a missing balance here.
				return CardSummary.CurrentBalanceValue == null ? decimal.Zero : CardSummary.CurrentBalanceValue.Value;
			}
		}

		public IAmount CurrentBalanceValue
		{
			get { return this.CardSummary.CurrentBalanceValue; }
		}


		public string Postcode
		{
			get
			{ return CardSummary.Postcode; }
		}


		public string CurrentBalanceString
		{
			get
			{
				// Employee and special cards show a blank string only when the balance is zero.
				// Any non-zero balance falls through and is formatted in the card's currency.
				if (this.CrdType == CardType.Employee || this.CrdType == CardType.Special)
				{
					if (this.CurrentBalance == decimal.Zero)
						return string.Empty;
				}

				return RFDataViewModelFactory.GetForeignCurrencyAmount(this.Currency, this.CurrentBalanceValue);
			}
		}

		[ProductRestrictions(ProductCode.Plus)]
		public string Identifier
		{
			get
			{
				// A null flag counts as true, so the raw identifier is returned unless
				// SearchCustomersById is set to false.
				if (this.SearchCustomersById.GetValueOrDefault(true))
				{
					return CardSummary.Identifier;
				}
				else
				{
					// With searching by id turned off, the "*None" placeholder becomes null and
					// any other identifier is returned as stored.
					if (CardSummary.Identifier != null && CardSummary.Identifier == "*None")
					{
						return null;
					}
					else
					{
						return CardSummary.Identifier;
					}
				}
			}
		}

		public bool IsIndividual
		{
			get
			{ return CardSummary.IsIndividual; }
		}

		public bool IsVisible
		{
			get
			{ return CardSummary.IsVisible; }
		}

		public string Name
		{
			get
			{ return CardSummary.Name; }
		}

		public string Notes
		{
			get
			{ return CardSummary.Notes; }
		}

		public CardType Type
		{
			get
			{ return CardSummary.Type; }
		}

		public string TypeName
		{
			// Names the Type value, while CrdTypeActualValue below names Ctype; the two can
			// differ.
			get
			{ return CardType.GetName(typeof(CardType), CardSummary.Type); }
		}

		public IEnumerable<int> Addresses
		{
			get
			{ return CardSummary.Addresses; }
		}

		public IEnumerable<int> ContactLogs
		{
			get
			{ return CardSummary.ContactLogs; }
		}

		public string CompanyName
		{
			get
			{ return CardSummary.CompanyName; }
		}

		public string Name2
		{
			get
			{ return CardSummary.Name2; }
		}

		public string TaxFileNumber
		{
			get
			{ return CardSummary.TaxFileNumber; }
		}

		public static IEnumerable<string> GetLocalisedCardTypeNames()
		{
			return RFDataViewModelFactory.GetLocalisedEnumNameList(typeof(CardType));
		}

		public static Dictionary<CardType, string> GetLocalisedCardType()
		{
			return RFDataViewModelFactory.GetLocalisedEnumNameDictionary<CardType>();
		}

		public string CustListDesc
		{
			get
			{ return CardSummary.CustomListDesc; }
		}

		public string CustListValue
		{
			get
			{ return CardSummary.CustomListValue; }
		}

		public string CardName
		{
			get
			{
				// A stored card name wins. Otherwise an individual gets "Name, Name2", so Name
				// "Smith" and Name2 "Jane" give "Smith, Jane". An empty Name2 gives just "Smith",
				// and non-individuals get CompanyName.
				if (!string.IsNullOrEmpty(CardSummary.CardName))
				{
					return CardSummary.CardName;
				}
				else
				{
					if (CardSummary.IsIndividual)
					{
						string name = CardSummary.Name;
						if (!string.IsNullOrEmpty(CardSummary.Name2))
						{
							name += ", ";
						}
						name += CardSummary.Name2;
						return name;
					}
					else
					{
						return CardSummary.CompanyName;
					}
				}
			}
		}

		public CardType CrdType
		{
			get
			{ return (CardType)CardSummary.Ctype; }
		}

		public string CrdTypeActualValue
		{
			get
			{ return CardType.GetName(typeof(CardType), CardSummary.Ctype); }
		}

		public string Phone
		{
			get
			{ return CardSummary.Phone; }
		}

		public string StatusText
		{
			// Maps the Status flag to localised Active or Inactive text.
			get { return CardSummary.Status ? RFStrings.Reports_Active : RFStrings.Reports_InActive; }
		}

		public string CardID
		{
			get
			{
				if (this.SearchCustomersById.GetValueOrDefault(true))
				{
					return CardSummary.CardIdentifier;
				}
				else
				{
					// Same rule as Identifier, but the placeholder is RFStrings.DEFAULT_CARD_ID
					// and it becomes an empty string rather than null.
					if (!string.IsNullOrEmpty(CardSummary.CardIdentifier) && CardSummary.CardIdentifier == RFStrings.DEFAULT_CARD_ID)
					{
						return string.Empty;
					}
					else
					{
						return CardSummary.CardIdentifier;
					}
				}
			}
		}

		public string CustomListValue1
		{
			get
			{ return CardSummary.CustomList1; }
		}

		public string CustomListValue2
		{
			get
			{ return CardSummary.CustomList2; }
		}

		public string CustomListValue3
		{
			get
			{ return CardSummary.CustomList3; }
		}

		public string CustomField1
		{
			get
			{ return CardSummary.CustomField1; }
		}

		public string CustomField2
		{
			get
			{ return CardSummary.CustomField2; }
		}

		public string CustomField3
		{
			get
			{ return CardSummary.CustomField3; }
		}

		#endregion

		#region IHasStateDataModel Members

		public bool IsActiveState
		{
			// Uses the same Status flag as StatusText.
			get
			{ return CardSummary.Status; }
		}

		#endregion

		#region Properties From Header
		public int? ForeignCurrencyId
		{
			get { return CardSummary.ForeignCurrencyId; }

		}
		#endregion

		/// <summary>
		/// Set by the caller, not read from the summary. Null behaves like true in Identifier and
		/// CardID.
		/// </summary>
		public bool? SearchCustomersById
		{
			get;
			set;
		}

		public IEnumerable<RFCardIdentifierDataModel> CardTags
		{
			get
			{
				if (_cardTags == null)
				{
					//get all card identifiers
					var idents = RFDataViewModelFactory.GetCardIdentifierViewModels();
					// Where is lazy, so the stored value is a query over the full identifier list.
					// The Id filter runs again each time CardTags is enumerated.
					_cardTags = idents.Where(t => t.CardId == Id);
				}

				return _cardTags;
			}
		}

		/// <summary>
		/// The flag constructor marks the currency as multi-currency dependent.
		/// </summary>
		[ProductRestrictions(true)]
		public IRptCurrency Currency
		{
			get
			{
				return this.CardSummary.Currency;
			}
		}
	}
}
