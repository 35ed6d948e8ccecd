// ReSharper disable CheckNamespace
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

    /// <summary>
    /// Wraps a card summary and exposes its id, name and identifier, for grouping closed invoices
    /// by customer.
    /// </summary>
    public class RFCustomerPaymentClosedInvoicesSubDataModel : RFDataModel
    {
        private IRptCardSummary Card;

        public override int Id => this.Card.Id;

        public string CardName => this.Card.CardName;

        public string CardIdentifier => this.Card.CardIdentifier;

        /// <summary>
        /// The card is not passed to a base constructor; this class keeps it only in its own field.
        /// </summary>
        public RFCustomerPaymentClosedInvoicesSubDataModel(IRptCardSummary card)
        {
            this.Card = card;
        }
    }
}
