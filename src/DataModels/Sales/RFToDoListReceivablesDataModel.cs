/*
 * Wraps one receivable from the to-do list for report binding. Getters read the wrapped row,
 * turning missing money values into 0 and a missing address into null. They also mark a due date
 * that falls before the row's overdue date.
 */
using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFToDoListReceivablesDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves the row unset; the getters need the other constructor.
        /// </summary>
        public RFToDoListReceivablesDataModel(){}

        public RFToDoListReceivablesDataModel(IRptToDoListReceivables receivablesModel) : base(receivablesModel)
        {
            ToDoListReceivables = receivablesModel;
        }

        protected IRptToDoListReceivables ToDoListReceivables { get; set; }


        public override int Id
        {
            get { return ((IEntity)ToDoListReceivables).Id; }
        }

        public string Name
        {
            // Card is dereferenced without a check, here and in CardIdentifier.
            get { return ToDoListReceivables.Card.CardName; }
        }

        public string IdNumber
        {
            get { return ToDoListReceivables.EventId; }
        }

        public DateTime DueDate
        {
            get { return ToDoListReceivables.DueDate; }
        }

        public string FormattedDueDate
        {
            get
            {
                // Only the date parts are compared, so times of day are ignored: a due date one
                // calendar day before OverdueDate gets the " *" marker, the same day does not.
                // This must stay in step with Overdue, which tests the same condition.
                return ToDoListReceivables.DueDate.Date < ToDoListReceivables.OverdueDate.Date ?
                    ToDoListReceivables.DueDate.FormatDate() + " *" : ToDoListReceivables.DueDate.FormatDate();
            }
        }

        public decimal BalanceDue
        {
            // A null balance reads as 0; OriginalAmount and AmountPaid use the same rule.
            get { return ToDoListReceivables.BalanceDue != null ? ToDoListReceivables.BalanceDue.Value : 0; }
        }

        public string Address
        {
            // Null when there is no address, likewise for Phone and Contact.
            get { return ToDoListReceivables.Address != null ? ToDoListReceivables.Address.Address : null; }
        }

        public string Phone
        {
            get { return ToDoListReceivables.Address != null ? ToDoListReceivables.Address.Phone1 : null; }
        }

        public string Contact
        {
            get { return ToDoListReceivables.Address != null ? ToDoListReceivables.Address.ContactName : null; }
        }

        public decimal OriginalAmount
        {
            get { return ToDoListReceivables.OriginalAmount != null ? ToDoListReceivables.OriginalAmount.Value : 0; }
        }

        public decimal AmountPaid
        {
            get { return ToDoListReceivables.AmountPaid != null ? ToDoListReceivables.AmountPaid.Value : 0; }
        }

        public string ReferenceForCard
        {
            get { return ToDoListReceivables.ReferenceForCard; }
        }

        public string CardIdentifier
        {
            get { return ToDoListReceivables.Card.CardIdentifier; }
        }

        public bool Overdue
        {
            get { return ToDoListReceivables.DueDate.Date < ToDoListReceivables.OverdueDate.Date; }
        }
    }
}
