/*
 * Exposes one expiring-discount to-do entry for a report. It gives the card name and identifier,
 * the event id and the due date. Three money figures are turned from nullable into plain decimals,
 * and contact details come from an optional address.
 */
using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFToDoListExpiringDiscountsDataModel : RFDataModel
    {
        #region Constructors
        /// <summary>
        /// Leaves the entity unset, so reading any property on such an instance fails.
        /// </summary>
        public RFToDoListExpiringDiscountsDataModel() : 
            base()
        { }

        public RFToDoListExpiringDiscountsDataModel(IRptToDoListExpiringDiscounts expiringDiscountsModel) :
            base(expiringDiscountsModel)
        {
            ToDoListExpiringDiscounts = expiringDiscountsModel;
        }

        #endregion

        #region Properties

        protected IRptToDoListExpiringDiscounts ToDoListExpiringDiscounts { get; set; }

        public override int Id
        {
            get { return ToDoListExpiringDiscounts.Id; }
        }

        public string Name
        {
            // Card is dereferenced without a check, so this property and CardIdentifier need a
            // card on the entity.
            get { return ToDoListExpiringDiscounts.Card.CardName; }
        }

        public string IdNumber
        {
            // IdNumber is the entity's EventId, not its Id.
            get { return ToDoListExpiringDiscounts.EventId; }
        }

        public DateTime DueDate
        {
            get { return ToDoListExpiringDiscounts.DueDate; }
        }

        public decimal BalanceDue
        {
            // A missing balance becomes 0. OriginalAmount and AmountPaid follow the same rule, so
            // sums over rows never meet null.
            get { if(ToDoListExpiringDiscounts.BalanceDueValue == null) {
                    return decimal.Zero; }
                return ToDoListExpiringDiscounts.BalanceDueValue.Value; }
        }

        public string Address
        {
            // Without an address, Address, Phone and Contact return null rather than an empty
            // string.
            get { return ToDoListExpiringDiscounts.Address == null ? null : ToDoListExpiringDiscounts.Address.Address; }
        }

        public string Phone
        {
            get { return ToDoListExpiringDiscounts.Address == null ? null : ToDoListExpiringDiscounts.Address.Phone1; }
        }

        public string Contact
        {
            get { return ToDoListExpiringDiscounts.Address == null ? null : ToDoListExpiringDiscounts.Address.ContactName; }
        }
        public decimal OriginalAmount
        {
            get { if(ToDoListExpiringDiscounts.OriginalAmountValue == null) {
                    return decimal.Zero; }
                return ToDoListExpiringDiscounts.OriginalAmountValue.Value; 
            }
        }

        public decimal AmountPaid
        {
            get { if(ToDoListExpiringDiscounts.AmountPaidValue == null) 
                { return decimal.Zero; }
                return ToDoListExpiringDiscounts.AmountPaidValue.Value; }
        }

        public string ReferenceForCard
        {
            get { return ToDoListExpiringDiscounts.ReferenceForCard; }
        }

        public string CardIdentifier
        {
            get { return ToDoListExpiringDiscounts.Card.CardIdentifier; }
        }
        #endregion
    }
}
