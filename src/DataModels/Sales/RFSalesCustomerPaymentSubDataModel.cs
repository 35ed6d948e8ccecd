/*
 * Wraps a sales person's card summary so payment rows can be grouped by it. It exposes the Id,
 * name and identifier, read through from the card passed to the constructor.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFSalesCustomerPaymentSubDataModel : RFDataModel
    {
        /// <summary>
        /// Set only in the constructor. The getters read it without a null check.
        /// </summary>
        private readonly IRptCardSummary SalePerson;

        #region implemented abstract members of RFDataModel

        public override int Id
        {
            get { return SalePerson.Id; }
        }

        #endregion

        public string CardName
        {
            get { return SalePerson.CardName; }
        }

        public string CardIdentifier
        {
            get { return SalePerson.CardIdentifier; }
        }

        public RFSalesCustomerPaymentSubDataModel(IRptCardSummary salePerson)
        {
            SalePerson = salePerson;
        }
    }

}
