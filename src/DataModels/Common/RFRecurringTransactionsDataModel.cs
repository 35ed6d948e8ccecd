/*
 * Presents an IRptRecurringTransaction as a report row. Most properties pass values straight
 * through, while the text properties turn frequency, template type, alert type and layout codes
 * into display strings. Frequency always goes through GetRFLocalisedText. Template types use fixed
 * English text for four types and localised text otherwise. Alert and layout codes map integers to
 * fixed English words, with a default for unknown values.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.Reports.DataModels.Views;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.RF.Resources;
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFRecurringTransactionsDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves RecurringTransactions null. Because it is protected, only a subclass can set it,
        /// and reading any property before that throws NullReferenceException.
        /// </summary>
        public RFRecurringTransactionsDataModel()
        {

        }
        public RFRecurringTransactionsDataModel(IRptRecurringTransaction recurringTransactionsModel) : base(recurringTransactionsModel)
        {
            RecurringTransactions = recurringTransactionsModel;
        }

        /// <summary>
        /// Protected, so derived models can read or replace the wrapped record; every getter reads
        /// it at call time.
        /// </summary>
        protected IRptRecurringTransaction RecurringTransactions { get; set; }

        public override int Id
        {
            get
            {
                return RecurringTransactions.Id;
            }
        }

        /// <summary>
        /// CustomerName and SupplierName both return CardName, so the same value appears whichever
        /// label a report uses.
        /// </summary>
        public string CustomerName
        {
            get
            {
                return RecurringTransactions.CardName;
            }
        }

        public string SupplierName
        {
            get
            {
                return RecurringTransactions.CardName;
            }
        }


        public string TransactionName
        {
            get
            {
                return RecurringTransactions.TransactionName;
            }
        }

        public ScheduleType Type
        {
            get
            {
                return RecurringTransactions.Type;
            }
        }

        public ScheduleFrequency Frequency
        {
            get
            {
                return RecurringTransactions.Frequency;
            }
        }

        /// <summary>
        /// Frequency keeps the enum for logic; this property gives its localised display text
        /// through GetRFLocalisedText.
        /// </summary>
        public string FrequencyText
        {
            get
            {
                return RecurringTransactions.Frequency.GetRFLocalisedText();
            }
        }

        public DateTime StartDate
        {
            get
            {
                return RecurringTransactions.StartDate;
            }
        }

        public DateTime? LastPosted
        {
            get
            {
                return RecurringTransactions.LastPosted;
            }
        }

        public DateTime? NextDue
        {
            get
            {
                return RecurringTransactions.NextDue;
            }
        }

        public TemplateType TemplateType
        {
            get
            {
                return RecurringTransactions.TemplateType;
            }
        }

        /// <summary>
        /// The four order and quote types get fixed English text, e.g. SalesOrders gives Sales
        /// Order. Every other template type falls back to its localised text.
        /// </summary>
        public string TemplateTypeText
        {
            get
            {
                string templateTypeText = string.Empty;
                switch(RecurringTransactions.TemplateType)
                {
                    case TemplateType.PurchaseOrders:
                        templateTypeText = "Purchase Order";
                        break;
                    case TemplateType.PurchaseQuotes:
                        templateTypeText = "Purchase Quote";
                        break;
                    case TemplateType.SalesOrders:
                        templateTypeText = "Sales Order";
                        break;
                    case TemplateType.SalesQuotes:
                        templateTypeText = "Sales Quote";
                        break;
                    default:
                        templateTypeText = RecurringTransactions.TemplateType.GetRFLocalisedText();
                        break;
                }
                return templateTypeText;
            }
        }

        /// <summary>
        /// Remaining is passed through unchanged; no formatting or bounds are applied here.
        /// </summary>
        public int Remaining
        {
            get
            {
                return RecurringTransactions.Remaining;
            }
        }

        /// <summary>
        /// Maps alert code 0 to None, 1 to Reminder and 2 to Automatic. Any other code also gives
        /// None because of the initial value.
        /// </summary>
        public string AlertType
        {
            get
            {
                string alertTypeText = "None";
                switch (RecurringTransactions.AlertType)
                {
                    case 0:
                        alertTypeText = "None";
                        break;
                    case 1:
                        alertTypeText = "Reminder";
                        break;
                    case 2:
                        alertTypeText = "Automatic";
                        break;
                }
                return alertTypeText;
            }
        }

        public int ActionId
        {
            get
            {
                return RecurringTransactions.ActionId;
            }
        }

        public IScheduleList RecurringSchedule
        {
            get
            {
                return RecurringTransactions.RecurringSchedule;
            }
        }

        /// <summary>
        /// Maps layout codes 0 to 4 to Service, Item, Professional, Miscellaneous and Time Billing.
        /// Any other code, such as 7, gives Service through the initial value.
        /// </summary>
        public string Layout
        {
            get
            {
                string layoutText = "Service";
                switch (RecurringTransactions.LayoutType)
                {
                    case 0:
                        layoutText = "Service";
                        break;
                    case 1:
                        layoutText = "Item";
                        break;
                    case 2:
                        layoutText = "Professional";
                        break;
                    case 3:
                        layoutText = "Miscellaneous";
                        break;
                    case 4:
                        layoutText = "Time Billing";
                        break;
                }
                return layoutText;
            }
        }

        /// <summary>
        /// TemplateId, like ActionId, is passed through as stored on the record.
        /// </summary>
        public int TemplateId
        {
            get
            {
                return RecurringTransactions.TemplateId;
            }
        }
    }
}
