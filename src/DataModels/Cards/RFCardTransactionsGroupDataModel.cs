/*
 * Wraps a card transaction record as the per-card group header. Its Id is the card record id, so
 * every transaction line of one card yields an equal Id.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
	public class RFCardTransactionsGroupDataModel : RFDataModel
	{
		#region Constructors

		public RFCardTransactionsGroupDataModel(IRptCardTransactions cardTransactionsModel)
		{
			CardTransactions = cardTransactionsModel;
		}

		#endregion

		#region Private Properties
		private IRptCardTransactions CardTransactions { get; set; }
		#endregion

		#region Public Properties

		public override int Id
		{
			get
			{
				// Uses CardRecId rather than the transaction's own Id, which is what makes lines
				// group by card.
				return CardTransactions.CardRecId;
			}
		}

		public string CardName
		{
			get
			{
				return CardTransactions.CardName;
			}
		}

		public string CardIdentifier
		{
			get
			{
				return CardTransactions.CardIdentifier;
			}
		}

		public string CardType
		{
			get
			{
				// Always empty; no card type is read from the record.
				return string.Empty;
			}
		}
		#endregion
	}
}
