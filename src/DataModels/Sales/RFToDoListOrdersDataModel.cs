/*
 * Wraps one row of the to-do list of open orders for report binding. Getters read the wrapped row
 * directly. Card name and identifier come through its Card, and address, phone and contact come
 * through its optional Address. OrdersHeader turns the row's event type into a section heading.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFToDoListOrdersDataModel : RFDataModel
    {
        public RFToDoListOrdersDataModel(){}

        public RFToDoListOrdersDataModel(IRptToDoListOrders ordersModel) : base(ordersModel)
        {
            ToDoListOrders = ordersModel;
        }

        /// <summary>
        /// Protected so derived models can read the same row.
        /// </summary>
        protected IRptToDoListOrders ToDoListOrders { get; set; }

        public override int Id
        {
            // The row must implement IEntity or the cast throws.
            get { return ((IEntity)ToDoListOrders).Id; }
        }

        public int OrderId
        {
            get { return ToDoListOrders.OrderId; }
        }

        public string Name
        {
            // Dereferences Card without a check, so the row must carry one; CardIdentifier relies
            // on the same.
            get { return ToDoListOrders.Card.CardName; }
        }

        public string IdNumber
        {
            get { return ToDoListOrders.EventId; }
        }

        public DateTime? PromisedDate
        {
            get { return ToDoListOrders.PromisedDate; }
        }

        public decimal BalanceDue
        {
            get { return ToDoListOrders.BalanceDue; }
        }

        public string Address
        {
            // A row with no address gives null here, and likewise for Phone and Contact, instead
            // of throwing.
            get { return ToDoListOrders.Address == null ? null : ToDoListOrders.Address.Address; }
        }

        public string Phone
        {
            get { return ToDoListOrders.Address == null ? null : ToDoListOrders.Address.Phone1; }
        }

        public string Contact
        {
            get { return ToDoListOrders.Address == null ? null : ToDoListOrders.Address.ContactName; }
        }

        public decimal OriginalAmount
        {
            get { return ToDoListOrders.OriginalAmount; }
        }

        public decimal AmountPaid
        {
            get { return ToDoListOrders.AmountPaid; }
        }

        public string ReferenceForCard
        {
            get { return ToDoListOrders.ReferenceForCard; }
        }

        public string CardIdentifier
        {
            get { return ToDoListOrders.Card.CardIdentifier; }
        }

        [ProductRestrictions(ProductCode.Premier)]
        public string Salesperson
        {
            get { return ToDoListOrders.SalesPersonName; }
        }

        public string Terms
        {
            get { return ToDoListOrders.Terms; }
        }

        public string ShipVia
        {
            get { return ToDoListOrders.ShipVia; }
        }

        public string ShippingAddress
        {
            get { return ToDoListOrders.ShippingAddress; }
        }

        public short EventType
        {
            get { return ToDoListOrders.EventType; }
        }

        public string OrdersHeader
        {
            get
            {
                // Starts with the shipped heading, so any event type other than 6 or 7 keeps it; 7
                // switches to the received heading, and the case for 6 assigns the same text
                // again.
                var ordersHeader = "Orders to be Shipped";
                switch (ToDoListOrders.EventType)
                {
                    case 6:
                        ordersHeader = "Orders to be Shipped";
                        break;

                    case 7:
                        ordersHeader = "Orders to be Received";
                        break;
                }

                return ordersHeader;
            }
        }
    }
}
