/*
 * Builds payables ageing summary rows for a given date by asking the purchases reports service for
 * ageing records and wrapping each one in an RFPayablesAgeingSummaryDataModel. The returned list
 * stays empty when the service or its records are null.
 */
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {

        public IEnumerable<RFPayablesAgeingSummaryDataModel> GetPayablesAgeingSummaryDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances)
        {
            ThrowIfNotInitialised();

            var dataModels = new List<RFPayablesAgeingSummaryDataModel>();

            var purchasesReportService = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();
            if (purchasesReportService != null)
            {
                // The as-of date goes through ToKind(DateTimeKind.Unspecified) first. The two
                // caller flags are passed on as given, while the third argument is fixed at false.
                var records = purchasesReportService.GetAgeingSummary(asOfDate.ToKind(DateTimeKind.Unspecified), useInvoiceTerms, false, include0Balances);
                if (records != null)
                {
                    dataModels.AddRange(records.Select(item => new RFPayablesAgeingSummaryDataModel(item)));
                }
            }

            return dataModels;
        }
    }
}
