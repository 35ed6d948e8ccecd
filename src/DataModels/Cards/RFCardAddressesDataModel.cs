/*
 * Wraps a card-address report record for reporting, exposing its fields as read-only properties
 * and deriving a display name and sort keys from the record's individual-or-company flag. The
 * constructor keeps the record and puts an empty address in Address1 if it is null, while Address2
 * to Address5 pass through as they are and may be null. Every instance property reads through the
 * stored record, so an object made with the parameterless constructor throws on any property read.
 * The two static methods return localised names of the CardType values from the shared view-model
 * factory.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
    public class RFCardAddressesDataModel : RFDataModel
    {
        public RFCardAddressesDataModel()
        {
        }

        /// <summary>
        /// Hands the record to the base model as well as keeping it for the properties below; it
        /// must be non-null, since Address1 is read at once.
        /// </summary>
        public RFCardAddressesDataModel(IRptCardAddresses cardAddresses)
            : base(cardAddresses)
        {
            CardAddresses = cardAddresses;

            //to make sure the  RFCardDataModel can handle when the Cardsummary Address returns NULL from the service.
            if (CardAddresses.Address1 == null)
                CardAddresses.Address1 = new RptAddresses();
        }

        private IRptCardAddresses CardAddresses { get; set; }

        public override int Id
        {
            get { return CardAddresses.Id; }
        }

        public string Identifier
        {
            get { return CardAddresses.Identifier; }
        }

        public string CardIdentifier
        {
            get { return CardAddresses.CardIdentifier; }
        }

        public CardType Type
        {
            // Returns Customer for every instance, whatever the wrapped record holds; the record's
            // own card kind is read by CrdType.
            get { return CardType.Customer; }
        }

        public IEnumerable<int> ContactLogs
        {
            get { return CardAddresses.ContactLogs; }
        }

        public string Name
        {
            get { return CardAddresses.Name; }
        }
        public string Name2
        {
            get { return CardAddresses.Name2; }
        }

        public string CompanyName
        {
            get { return CardAddresses.CompanyName; }
        }
        public string CustomList1
        {
            get { return CardAddresses.CustomList1; }
        }
        public string CustomList2
        {
            get { return CardAddresses.CustomList2; }
        }
        public string CustomList3
        {
            get { return CardAddresses.CustomList3; }
        }
        public string CustomField1
        {
            get { return CardAddresses.CustomField1; }
        }
        public string CustomField2
        {
            get { return CardAddresses.CustomField2; }
        }
        public string CustomField3
        {
            get { return CardAddresses.CustomField3; }
        }
        public int? ForeignCurrencyId
        {
            get { return CardAddresses.ForeignCurrencyId; }
        }

        /// <summary>
        /// Card (CardType) Type descriptions in selected language
        /// </summary>
        /// <returns>Localised names of the card types</returns>
        public static IEnumerable<string> GetLocalisedCardTypeNames()
        {
            return RFDataViewModelFactory.GetLocalisedEnumNameList(typeof(CardType));
        }
        /// <summary>
        /// Unlike the name list above, keys each localised name by its enum value, so a caller can
        /// look up the name for one specific CardType.
        /// </summary>
        public static Dictionary<CardType, string> GetLocalisedCardType()
        {
            return RFDataViewModelFactory.GetLocalisedEnumNameDictionary<CardType>();
        }

        public string CardName
        {
            get
            {
                // Individuals show "Name, Name2" when Name2 has text, e.g. Name "Smith" and Name2
                // "Jo" give "Smith, Jo", and just Name otherwise; companies show CompanyName only.
                if (CardAddresses.IsIndividual)
                {
                    if (!string.IsNullOrEmpty(CardAddresses.Name2))
                    {
                        return CardAddresses.Name + ", " + CardAddresses.Name2;
                    }
                    return CardAddresses.Name;
                }
                return CardAddresses.CompanyName;
            }
        }
        public IRptAddresses Address1
        {
            get { return CardAddresses.Address1; }
        }

        public IRptAddresses Address2
        {
            get { return CardAddresses.Address2; }
        }

        public IRptAddresses Address3
        {
            get { return CardAddresses.Address3; }
        }

        public IRptAddresses Address4
        {
            get { return CardAddresses.Address4; }
        }

        public IRptAddresses Address5
        {
            get { return CardAddresses.Address5; }
        }
        public CardType CrdType
        {
            // Casts the record's raw Ctype number straight to CardType; the cast does no range
            // check, so a number outside the enum gives an unnamed CardType value.
            get { return (CardType)CardAddresses.Ctype; }
        }
        public string AccountHeaderPrimarySortField
        {
            get
            {
                // Companies sort by CompanyName, but individuals, and companies whose CompanyName
                // is null or empty, fall back to Name.
                return CardAddresses.CompanyName != null && CardAddresses.CompanyName != string.Empty && !CardAddresses.IsIndividual ? CardAddresses.CompanyName : CardAddresses.Name;
            }
        }
        public string AccountHeaderSecondarySortField
        {
            get
            {
                // The secondary key is Name2 whether or not the card is an individual, and it may
                // be null.
                return CardAddresses.Name2;
            }
        }
    }
}
