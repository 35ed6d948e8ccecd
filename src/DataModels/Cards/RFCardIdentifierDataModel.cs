/*
 * Wraps a card-identifier report record, reading its id, identifier text, description and owning
 * card id straight through. The parameterless constructor leaves the record null, so any property
 * read on such an instance throws.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
    public class RFCardIdentifierDataModel : RFDataModel
    {
        public RFCardIdentifierDataModel()
        {
        }

        public RFCardIdentifierDataModel(IRptCardIdentifier cardIdentifier)
        {
            CardIdentifier = cardIdentifier;
        }

        private IRptCardIdentifier CardIdentifier { get; set; }

        public override int Id
        {
            get { return CardIdentifier.Id; }
        }

        public string Identifier
        {
            get { return CardIdentifier.Identifier; }
        }
        public string Description
        {
            get { return CardIdentifier.Description; }
        }
        public int CardId
        {
            get { return CardIdentifier.CardId; }
        }
    }
}
