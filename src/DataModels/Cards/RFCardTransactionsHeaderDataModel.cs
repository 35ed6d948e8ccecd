/*
 * Wraps a card transactions header record and turns its numeric card type into the enum member's
 * name for display.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards
{
	public class RFCardTransactionsHeaderDataModel : RFDataModel
	{
		#region Constructors

		public RFCardTransactionsHeaderDataModel()
			: base()
		{
		}

		public RFCardTransactionsHeaderDataModel(IRptCardTransactionsHeader cardTransactionsHeader)
			: base(cardTransactionsHeader)
		{
			CardTransactionsHeader = cardTransactionsHeader;
		}

		#endregion

		#region Private Properties
		private IRptCardTransactionsHeader CardTransactionsHeader { get; set; }
		#endregion

		#region Public Properties

		public override int Id
		{
			get
			{
				// Unlike the transaction group model, this uses the header record's own Id.
				return CardTransactionsHeader.Id;
			}
		}

		public string CardName
		{
			get
			{
				return CardTransactionsHeader.CardName;
			}
		}

		public string CardIdentifier
		{
			get
			{
				return CardTransactionsHeader.CardIdentifier;
			}
		}

		public string CardType
		{
			get
			{
				// Enum.GetName returns null when Ctype matches no defined CardType member, so an
				// unknown type shows as null rather than a number.
				return Enum.GetName(typeof(VALNEVIK.Huxley.API.Entities.CardType), CardTransactionsHeader.Ctype);
			}
		}
		#endregion
	}
}
