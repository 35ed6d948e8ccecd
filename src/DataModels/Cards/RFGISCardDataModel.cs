/*
 * Extends the card data model with details from a report card, which goes to the base and is kept
 * here. The two addresses come straight from the report card. The balance, both as an amount and
 * as a formatted string, is given only for customer and supplier cards; every other card type gets
 * null.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
    public class RFGISCardDataModel : RFCardDataModel
    {
        public RFGISCardDataModel()
        {
        }

        public RFGISCardDataModel(IRptGISCard cardDetail)
            : base(cardDetail)
        {
            CardDetail = cardDetail;
        }

        private IRptGISCard CardDetail { get; set; }

        public IRptAddresses Address1
        {
            get { return CardDetail.Address1; }
        }

        public IRptAddresses Address2
        {
            get { return CardDetail.Address2; }
        }

        /// <summary>
        /// Declared here, it hides the inherited CurrentBalanceValue. Code that holds the object as
        /// an RFCardDataModel reads the base member instead.
        /// </summary>
        public IAmount CurrentBalanceValue
        {
            get
            {
                if (CardDetail.Type == CardType.Customer || CardDetail.Type == CardType.Supplier)
                {
                    return CardDetail.CurrentBalanceValue;
                }

                return null;
            }
        }

        public string CurrentBalanceString
        {
            get
            {
                if (CardDetail.Type == CardType.Customer || CardDetail.Type == CardType.Supplier)
                {
                    // Formats the balance in the inherited Currency through the factory's
                    // foreign-currency helper.
                    return RFDataViewModelFactory.GetForeignCurrencyAmount(Currency, CurrentBalanceValue);
                }

                return null;
            }
        }
    }
}
