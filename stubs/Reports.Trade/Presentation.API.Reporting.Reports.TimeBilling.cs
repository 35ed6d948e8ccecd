// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling
{
    public interface IRptActivitySummary
    {
    }

    public interface IRptCardDetails
    {
    }

    public interface IRptTimeBillingSummary
    {
    }

    public enum ActivityStatus
    {
        Chargeable,
        NonChargeable,
    }

    public enum ActivityType
    {
        Hourly,
        NonHourly,
    }

    public interface IRptJobDetails
    {
    }

    public enum SubtotalBy
    {
        Activity,
        Customer,
        Employee,
        Job,
    }

    public class PayrollAmountByCategoryReportCategoryType
    {
    }

    public static class PayFrequency
    {
    }

    public class RFCardDataModel
    {
    }

    public class ItemType
    {
    }

    public interface IRptTimeBillingFilters
    {
    }

    public class SlipStatus
    {
    }

    public interface IRptActivityAnalyseSalesBase
    {
    }

    public interface IRptActivityDetails
    {
    }

    public interface IRptUnProcessedActivity
    {
    }
}
