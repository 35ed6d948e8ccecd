/*
 * Exposes only a card's Id and CardName, so payment history rows can be grouped by supplier. It
 * holds the RFCardDataModel it is given and reads through to it.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFSupplierPaymentHistorySubDataModel : RFDataModel
    {
        public RFSupplierPaymentHistorySubDataModel(RFCardDataModel card)
        {
            Card = card;
        }

        public override int Id
        {
            get { return Card.Id; }
        }

        public string CardName
        {
            get { return Card.CardName; }
        }

        /// <summary>
        /// Supplied by the constructor with no null check. Both getters dereference it.
        /// </summary>
        private readonly RFCardDataModel Card;
    }
}
