/*
 * Exposes one payable to-do entry for a report. It has card, event and address fields, an overdue
 * flag and a marked due date. The money figures come in both plain decimal and IAmount forms.
 * Overdue and FormattedDueDate apply the same date comparison.
 */
using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFToDoListPayablesDataModel : RFDataModel
    {
        #region Constructors
        /// <summary>
        /// Leaves the entity unset, so any property read on such an instance fails.
        /// </summary>
        public RFToDoListPayablesDataModel() :
            base()
        { }

        public RFToDoListPayablesDataModel(IRptToDoListPayables payablesModel) :
            base(payablesModel)
        {
            ToDoListPayables = payablesModel;
        }
        #endregion

        #region Properties

        protected IRptToDoListPayables ToDoListPayables { get; set; }

        public override int Id
        {
            get { return ToDoListPayables.Id; }
        }

        public string Name
        {
            get { return ToDoListPayables.Card.CardName; }
        }

        public string IdNumber
        {
            get { return ToDoListPayables.EventId; }
        }

        public DateTime DueDate
        {
            get { return ToDoListPayables.DueDate; }
        }

        public string FormattedDueDate
        {
            get {
                // Only the date parts are compared, so times are ignored. A due date on day 3
                // against an overdue date on day 5 gives the formatted date followed by " *"; a
                // due date on day 5 gives the date alone.
                return ToDoListPayables.DueDate.Date < ToDoListPayables.OverdueDate.Date ? ToDoListPayables.DueDate.FormatDate() + " *"
                    : ToDoListPayables.DueDate.FormatDate();
            }
        }


        public decimal BalanceDue
        {
            get { return ToDoListPayables.BalanceDue; }
        }

        public string Address
        {
            get {
                // Without an address, Address, Phone and Contact return an empty string, not null.
                return ToDoListPayables.Address != null ? ToDoListPayables.Address.Address : string.Empty;
            }
        }

        public string Phone
        {
            get
            {
                return ToDoListPayables.Address != null ? ToDoListPayables.Address.Phone1 : string.Empty;

            }
        }

        public string Contact
        {
            get
            {
                return ToDoListPayables.Address != null ? ToDoListPayables.Address.ContactName : string.Empty;
            }
        }
        public decimal OriginalAmount
        {
            get { return ToDoListPayables.OriginalAmount; }
        }

        public decimal AmountPaid
        {
            get { return ToDoListPayables.AmountPaid; }
        }

        public string ReferenceForCard
        {
            get { return ToDoListPayables.ReferenceForCard; }
        }

        public string CardIdentifier
        {
            get { return ToDoListPayables.Card.CardIdentifier; }
        }

        public bool Overdue
        {
            // True under the same condition that adds the asterisk in FormattedDueDate; a due date
            // equal to the overdue date is not overdue.
            get { return ToDoListPayables.DueDate.Date < ToDoListPayables.OverdueDate.Date; }
        }

        public IAmount BalanceDueValue
        {
            // The IAmount forms come straight from separate entity members, alongside the plain
            // decimal properties.
            get { return ToDoListPayables.BalanceDueValue; }
        }

        public IAmount OriginalAmountValue
        {
            get { return ToDoListPayables.OriginalAmountValue; }
        }

        public IAmount AmountPaidValue
        {
            get { return ToDoListPayables.AmountPaidValue; }
        }
        #endregion
    }
}
