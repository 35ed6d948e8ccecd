/*
 * Builds a light card row for filtered card lists, either from a full card data model or from a
 * card lookup summary. Both constructors fill the same fields, so the rest of the class works the
 * same whichever source was used. CardID can hide the default card identifier, CardName builds a
 * display name from the individual or company fields, and IsActiveState reports visibility to the
 * state interface.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Languages;
using System.Text;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
    public class RFCardFilterDataModel : RFDataModel, IHasStateDataModel
    {
        public RFCardFilterDataModel(RFCardDataModel cardDataModel, bool searchCustomersById)
            : base(cardDataModel)
        {
            _id = cardDataModel.Id;
            _cardId = cardDataModel.CardID;

            IsIndividual = cardDataModel.IsIndividual;
            Name = cardDataModel.Name;
            Type = cardDataModel.Type;
            CompanyName = cardDataModel.CompanyName;
            Name2 = cardDataModel.Name2;
            IsVisible = cardDataModel.IsVisible;
            SearchCustomersById = searchCustomersById;
            // A card model with no balance value shows zero, while the lookup constructor copies
            // its balance as it is.
            CurrentBalance = cardDataModel.CurrentBalanceValue == null ? decimal.Zero : cardDataModel.CurrentBalanceValue.Value;
        }

        public RFCardFilterDataModel(ICardLookup cardSummary, bool searchCustomersById)
            : base(cardSummary)
        {
            _id = cardSummary.Id;
            _cardId = cardSummary.Identifier;

            IsIndividual = cardSummary.IsIndividual;
            Name = cardSummary.Name;
            Type = cardSummary.Type;
            CompanyName = cardSummary.CompanyName;
            Name2 = cardSummary.Name2;
            IsVisible = cardSummary.IsVisible;
            SearchCustomersById = searchCustomersById;
            CurrentBalance = cardSummary.CurrentBalance;
        }

        /// <summary>
        /// Kept in a readonly field because Id overrides a get-only base member.
        /// </summary>
        private readonly int _id;

        public override int Id
        {
            get { return _id; }
        }

        private readonly string _cardId;
        public string CardID
        {
            get
            {
                // When searching by id, the stored identifier is always returned unchanged.
                if (SearchCustomersById)
                {
                    return _cardId;
                }
                else
                {
                    // Otherwise an identifier equal to the default card id from the language
                    // resources reads as null, so it does not show. Any other value, null
                    // included, passes through.
                    if (_cardId != null && _cardId == RFStrings.DEFAULT_CARD_ID)
                    {
                        return null;
                    }

                    return _cardId;
                }
            }
        }
        public bool IsIndividual { get; private set; }
        public bool IsVisible { get; private set; }
        public string Name { get; private set; }
        public CardType Type { get; private set; }
        public decimal CurrentBalance { get; private set; }

        /// <summary>
        /// Enum.GetName gives the member name of Type, or null if Type holds a value that CardType
        /// does not define.
        /// </summary>
        public string TypeName { get { return System.Enum.GetName(typeof(CardType), Type); } }

        public string CompanyName { get; private set; }
        public string Name2 { get; private set; }

        /// <summary>
        /// For an individual with Name "Smith" and Name2 "Anna" this gives "Smith, Anna"; with
        /// Name2 empty it gives "Smith". For a business it gives CompanyName, and a null
        /// CompanyName gives "" because appending null adds nothing.
        /// </summary>
        public string CardName
        {
            get
            {
                var cardNameBuilder = new StringBuilder();
                if (IsIndividual)
                {
                    cardNameBuilder.Append(Name);
                    if (!string.IsNullOrEmpty(Name2))
                    {
                        cardNameBuilder.Append(", " + Name2);
                    }
                }
                else
                {
                    cardNameBuilder.Append(CompanyName);
                }

                return cardNameBuilder.ToString();
            }
        }

        /// <summary>
        /// The state interface treats a visible card as active.
        /// </summary>
        public bool IsActiveState { get { return IsVisible; } }
        public bool SearchCustomersById { get; private set; }
    }
}
