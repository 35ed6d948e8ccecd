/*
 * Fetches GST sales tax report rows from the presentation GST report service and wraps each row in
 * a matching RF data model. All five methods follow the same steps. Each checks initialisation,
 * creates the service, and passes the dates through ToKind with DateTimeKind.Unspecified along
 * with the period-13 option. Each then turns every returned API row into a new data model in a
 * fresh list. Summary and detail rows each have an accrual and a cash variant, and only the
 * debit-note and credit-note query takes no tax code list. A missing service or a null result
 * gives an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        #region IarSalesTax

        /// <summary>
        /// Gets the GST summary accrual list data.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="p13Option">The period-13 option.</param>
        /// <param name="taxCodeList">The tax code list.</param>
        /// <returns>IEnumerable&lt;RFGstSummaryDataModel&gt;.</returns>
        public IEnumerable<RFGstSummaryDataModel> GetGstSummaryAccrualList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            // Runs before anything else, so no service is created or queried unless this guard
            // returns normally.
            ThrowIfNotInitialised();

            List<RFGstSummaryDataModel> dataModels = new List<RFGstSummaryDataModel>();

            // A null service counts as no data: the query is skipped and the empty list built
            // above is still returned, so callers never get null.
            IPresentationGstReportService service = ApplicationContext.CreateService<IPresentationGstReportService>(false);
            if (service != null)
            {
                // Both dates go through ToKind with DateTimeKind.Unspecified before the call,
                // while the period-13 option and the tax code list are passed on unchanged.
                IEnumerable<IRptGSTSummary> apiModels = service.GetGstSummaryAccrual(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), p13Option, taxCodeList);

                if (apiModels != null)
                {
                    // Select is lazy, but AddRange enumerates it at once, so every API row is
                    // wrapped here, in the order the service returns them.
                    dataModels.AddRange(apiModels.Select(item => new RFGstSummaryDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the GST summary cash list data.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="p13Option">The period-13 option.</param>
        /// <param name="taxCodeList">The tax code list.</param>
        /// <returns>IEnumerable&lt;RFGstSummaryDataModel&gt;.</returns>
        public IEnumerable<RFGstSummaryDataModel> GetGstSummaryCashList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            ThrowIfNotInitialised();

            List<RFGstSummaryDataModel> dataModels = new List<RFGstSummaryDataModel>();

            IPresentationGstReportService service = ApplicationContext.CreateService<IPresentationGstReportService>(false);
            if (service != null)
            {
                // Same flow as the accrual summary above; only the service query differs.
                IEnumerable<IRptGSTSummary> apiModels = service.GetGstSummaryCash(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), p13Option, taxCodeList);

                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFGstSummaryDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the GST detail accrual list.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="p13Option">The period-13 option</param>
        /// <param name="taxCodeList">The tax code list</param>
        /// <returns>IEnumerable&lt;RFGstDetailDataModel&gt;.</returns>
        public IEnumerable<RFGstDetailDataModel> GetGstDetailAccrualList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            ThrowIfNotInitialised();

            List<RFGstDetailDataModel> dataModels = new List<RFGstDetailDataModel>();

            IPresentationGstReportService service = ApplicationContext.CreateService<IPresentationGstReportService>(false);
            if (service != null)
            {
                // Detail rows come back as IRptGSTDetail and are wrapped in RFGstDetailDataModel,
                // with the same guards and date handling as the summary methods.
                IEnumerable<IRptGSTDetail> apiModels = service.GetGstDetailAccrual(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), p13Option, taxCodeList);

                // A null result is skipped rather than passed to Select, which would throw
                // ArgumentNullException.
                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFGstDetailDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the GST detail cash list.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="p13Option">The period-13 option.</param>
        /// <param name="taxCodeList">The tax code list.</param>
        /// <returns>IEnumerable&lt;RFGstDetailDataModel&gt;.</returns>
        public IEnumerable<RFGstDetailDataModel> GetGstDetailCashList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            ThrowIfNotInitialised();

            List<RFGstDetailDataModel> dataModels = new List<RFGstDetailDataModel>();

            IPresentationGstReportService service = ApplicationContext.CreateService<IPresentationGstReportService>(false);
            if (service != null)
            {
                // Cash version of the detail accrual query above, with the same null handling.
                IEnumerable<IRptGSTDetail> apiModels = service.GetGstDetailCash(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), p13Option, taxCodeList);

                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFGstDetailDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the GST detail debit notes and credit notes list.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="p13Option">The period-13 option.</param>
        /// <returns>IEnumerable&lt;RFGstDetailDebitNotesAndCreditNotesDataModel&gt;.</returns>
        public IEnumerable<RFGstDetailDebitNotesAndCreditNotesDataModel> GetGstDetailDebitNotesAndCreditNotesList(DateTime fromDate, DateTime toDate, Period13Options p13Option)
        {
            ThrowIfNotInitialised();

            List<RFGstDetailDebitNotesAndCreditNotesDataModel> dataModels = new List<RFGstDetailDebitNotesAndCreditNotesDataModel>();

            IPresentationGstReportService service = ApplicationContext.CreateService<IPresentationGstReportService>(false);
            if (service != null)
            {
                // Unlike the four queries above, no tax code list is sent, only the dates and the
                // period-13 option.
                IEnumerable<IRptGstDetailDebitNotesAndCreditNotes> apiModels = service.GetGstDetailDebitNotesAndCreditNotes(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), p13Option);
                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFGstDetailDebitNotesAndCreditNotesDataModel(item)));
                }
            }

            // Empty when the service or its result was null; otherwise holds one data model per
            // returned row.
            return dataModels;
        }

        #endregion IarSalesTax
    }
}
