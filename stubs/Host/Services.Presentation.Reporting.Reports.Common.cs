// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Common
{
    public class RptRecurringTransaction : IRptRecurringTransaction
    {
        public int ActionId { get; set; }

        public int AlertType { get; set; }

        public string CardName { get; set; }

        public ScheduleFrequency Frequency { get; set; }

        public int Id { get; set; }

        public DateTime? LastPosted { get; set; }

        public int LayoutType { get; set; }

        public DateTime? NextDue { get; set; }

        public IScheduleList RecurringSchedule { get; set; }

        public int Remaining { get; set; }

        public DateTime StartDate { get; set; }

        public int StatusType { get; set; }

        public int TemplateId { get; set; }

        public TemplateType TemplateType { get; set; }

        public string TransactionName { get; set; }

        public ScheduleType Type { get; set; }
    }
}
