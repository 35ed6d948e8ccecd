#region File Information

// ReSharper disable CheckNamespace
// ReSharper disable PartialMethodWithSinglePart

#endregion

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    #region Reference

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using VALNEVIK.Huxley.Api.Enum;
    using VALNEVIK.Huxley.API.Entities;
    using VALNEVIK.Huxley.API.Enums;
    using VALNEVIK.Huxley.IAPI;
    using VALNEVIK.Huxley.Presentation.API;
    using VALNEVIK.Huxley.Presentation.API.Enum;
    using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
    using VALNEVIK.Huxley.RF.API.Core.Models;
    using VALNEVIK.Huxley.RF.API.Core.ViewModels;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.CompanyDataAuditor;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.TransactionJournals;
    using VALNEVIK.Huxley.RF.Resources.Utilities;
    using VALNEVIK.Huxley.UI.API.Base;
    using VALNEVIK.Huxley.Utilities;
    using VALNEVIK.Huxley.VersionIndependent.Utilities;

    #endregion Reference

    /// <summary>
    /// The repository containing methods to obtain RF view models from the business layer.
    /// </summary>
    public sealed partial class RFDataViewModelRepository
    {
        #region public methods

        #region ReceivablesSummaryWithTax

        /// <summary>
        /// Gets the receivables with tax view models.
        /// </summary>
        /// <param name="asOfDate">As of date.</param>
        /// <returns></returns>
        /// <exception cref="RFDataViewModelRepositoryException"></exception>
        public IEnumerable<RFReceivablesSummaryWithTaxDataModel> GetReceivablesSummaryWithTaxDataModels(DateTime asOfDate)
        {
            // Runs before the reporting service is created, so nothing is fetched or built until
            // this check has passed; the same check opens every public method in this class except
            // GetAccountsSummary.
            ThrowIfNotInitialised();

            // The list is created up front and returned even when no service or no data is found,
            // so callers get an empty sequence rather than null.
            var result = new List<RFReceivablesSummaryWithTaxDataModel>();
            var summaryService = ApplicationContext.CreateService<IPresentationSalesReportsService>();

            if (summaryService != null)
            {
                // The as-of date goes through DateUtility.ToKind with DateTimeKind.Unspecified
                // before reaching the service, the same handling every date in this class gets
                // before a reporting call.
                var source = summaryService.GetReceivablesSummaryWithTax(DateUtility.ToKind(asOfDate, DateTimeKind.Unspecified));
                if (source != null)
                {
                    // Each source item becomes one data model, in the order the service returned
                    // them; a null source simply adds nothing.
                    result.AddRange(source.Select(item => new RFReceivablesSummaryWithTaxDataModel(item)));
                }
            }

            return result;
        }

        #endregion ReceivablesSummaryWithTax

        #region CompanyDataAuditorSummaryViewModels

        /// <summary>
        /// Gets the company data auditor summary view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="dataParameters">The data parameters.</param>
        /// <returns>
        /// IEnumerable&lt;RFCompanyDataAuditorSummaryDataModel&gt;.
        /// </returns>
        /// <exception cref="RFDataViewModelRepositoryException"></exception>
        public IEnumerable<RFCompanyDataAuditorSummaryDataModel> GetCompanyDataAuditorSummaryViewModels(DateTime fromDate, DateTime toDate, RFDataParameterCollection dataParameters)
        {
            // The report is built in a fixed order: seven company-details rows (group 1), then
            // account reconciliation rows (group 2), then review counts (groups 3 and 4), and
            // finally record ids are numbered over that whole order.
            ThrowIfNotInitialised();

            // These seven rows are always present, whatever the dates or parameters, and take
            // their values from properties of this repository; fromDate and toDate are not used
            // anywhere in this method.
            var result = new List<RFCompanyDataAuditorSummaryDataModel>
            {
                new RFCompanyDataAuditorSummaryDataModel { Process = "File Name:", Result = DataBaseName, GroupHeaderId = 1 },
                new RFCompanyDataAuditorSummaryDataModel { Process = "Release Version:", Result = ReleaseVersion, GroupHeaderId = 1 },
                new RFCompanyDataAuditorSummaryDataModel { Process = "Location:", Result = DataBaseLocation, GroupHeaderId = 1 },
                new RFCompanyDataAuditorSummaryDataModel { Process = "Last Backup Date:", Result = LastBackupDate, GroupHeaderId = 1 },
                new RFCompanyDataAuditorSummaryDataModel { Process = "Current Financial Year End:", Result = EndOfFinancialYear, GroupHeaderId = 1 },
                new RFCompanyDataAuditorSummaryDataModel { Process = "Locked Period:", Result = LockDate, GroupHeaderId = 1 },
                new RFCompanyDataAuditorSummaryDataModel { Process = "Payroll Tax Tables Date:", Result = TaxTableRevisionDate, GroupHeaderId = 1 }
            };

            // This may be null when no accounts service can be created; the reconciliation group
            // is then left out entirely.
            var accountsSummary = GetAccountsSummary();

            if (accountsSummary != null)
            {
                // Each account becomes one group-2 row: Process is "Identifier AccountName", for
                // example "A1 Bank Cheque" for identifier "A1" and name "Bank Cheque", and Result
                // is the last reconcile date as a short date string in the current culture, or
                // "Never reconciled" when there is none. Rows keep the type-then-identifier order
                // from GetAccountsSummary, whose deferred query is enumerated here.
                result.AddRange(accountsSummary.Select(acct => new
                {
                    acct,
                    formattedAccountName = string.Format("{0} {1}", acct.Identifier, acct.AccountName)
                }).Select(a => new
                {
                    a.acct,
                    a.formattedAccountName,
                    lastReconcileDate = a.acct.LastReconcileDate.HasValue ? a.acct.LastReconcileDate.Value.ToShortDateString() : "Never reconciled"
                }).Select(a => new RFCompanyDataAuditorSummaryDataModel { Process = a.formattedAccountName, Result = a.lastReconcileDate, GroupHeaderText = "Account reconciliation", GroupHeaderId = 2 }));
            }

            // Add Company Data Auditor Review Data
            var groupHeaderText = RFLocalisationUtil.GetRFLocalisedText("Report_CompanyDataAuditorSummary_TaxExceptions");
            
            // Maps each of the fifteen review types to its localised label; the switch below
            // places exactly these fifteen types, so a parsed key outside this map would throw
            // KeyNotFoundException at the lookup.
            var typeMapping = new Dictionary<CompanyDataAuditorReviewType, string> {
                { CompanyDataAuditorReviewType.UncodedSalePayment, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedSalePayment) },
                { CompanyDataAuditorReviewType.UncodedPurchasePayment, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedPurchasePayment) },
                { CompanyDataAuditorReviewType.NotetaxWithoutExplanations, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.NotetaxWithoutExplanations) },
                { CompanyDataAuditorReviewType.HiddenUncodedSalePayment, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.HiddenUncodedSalePayment) },
                { CompanyDataAuditorReviewType.HiddenUncodedPurchasePayment, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.HiddenUncodedPurchasePayment) },
                { CompanyDataAuditorReviewType.UncodedSaleReject, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedSaleReject) },
                { CompanyDataAuditorReviewType.UncodedPurchaseReject, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedPurchaseReject) },
                { CompanyDataAuditorReviewType.HiddenUncodedSaleinvoice, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.HiddenUncodedSaleinvoice) },
                { CompanyDataAuditorReviewType.HiddenUncodedSaleReject, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.HiddenUncodedSaleReject) },
                { CompanyDataAuditorReviewType.HiddenUncodedPurchaseReject, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.HiddenUncodedPurchaseReject) },
                { CompanyDataAuditorReviewType.UncodedSaleinvoice, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedSaleinvoice) },
                { CompanyDataAuditorReviewType.UncodedPurchaseBill, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedPurchaseBill) },
                { CompanyDataAuditorReviewType.UncodedManualJournalEntry, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedManualJournalEntry) },
                { CompanyDataAuditorReviewType.UncodedSpendMoneuTransaction, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedSpendMoneuTransaction) },
                { CompanyDataAuditorReviewType.UncodedReceivedMoneuTransaction, RFLocalisationUtil.GetRFLocalisedText(CompanyDataAuditorReviewType.UncodedReceivedMoneuTransaction) },
            };

            // Review counts arrive as a nested parameter collection under the
            // "COMPANY_DATA_AUDITOR" key; if the key is missing, holds null, or is not an
            // RFDataParameterCollection, no group 3 or 4 rows are added.
            if (dataParameters != null && dataParameters.ContainsKey("COMPANY_DATA_AUDITOR"))
            {
                if (dataParameters["COMPANY_DATA_AUDITOR"] != null)
                {
                    var reviewParameters = dataParameters["COMPANY_DATA_AUDITOR"] as RFDataParameterCollection;
                    if (reviewParameters != null)
                    {
                        // Each entry's key must be the exact name of a
                        // CompanyDataAuditorReviewType member, and its value is the count shown in
                        // the Result column.
                        foreach (var item in reviewParameters)
                        {
                            // This Enum.Parse overload is case-sensitive and throws
                            // ArgumentException for a key that names no member, so an unknown or
                            // misspelt key stops the whole report.
                            var index = Enum.Parse(typeof(CompanyDataAuditorReviewType), item.Key);
                            if (index != null)
                            {
                                var reviewTypeString = typeMapping[(CompanyDataAuditorReviewType)index];
                                // The value is written as text through ToString, so any numeric
                                // formatting comes from the value's own type.
                                var total = item.Value.ToString();
                                // Ten review types go under the fixed header "Transaction review"
                                // (group 3), and the other five go under the localised
                                // tax-exceptions header (group 4). Rows are added in the
                                // collection's enumeration order, so one group's rows can sit
                                // between another's; GroupHeaderId is what separates them.
                                switch ((CompanyDataAuditorReviewType)index)
                                {
                                    case CompanyDataAuditorReviewType.UncodedSalePayment:
                                    case CompanyDataAuditorReviewType.UncodedPurchasePayment:
                                    case CompanyDataAuditorReviewType.NotetaxWithoutExplanations:
                                    case CompanyDataAuditorReviewType.HiddenUncodedSalePayment:
                                    case CompanyDataAuditorReviewType.HiddenUncodedPurchasePayment:
                                    case CompanyDataAuditorReviewType.UncodedSaleReject:
                                    case CompanyDataAuditorReviewType.UncodedPurchaseReject:
                                    case CompanyDataAuditorReviewType.HiddenUncodedSaleinvoice:
                                    case CompanyDataAuditorReviewType.UncodedReceivedMoneuTransaction:
                                    case CompanyDataAuditorReviewType.UncodedSpendMoneuTransaction:
                                        result.Add(new RFCompanyDataAuditorSummaryDataModel { Process = reviewTypeString, Result = total, GroupHeaderText = "Transaction review", GroupHeaderId = 3 });
                                        break;
                                    case CompanyDataAuditorReviewType.HiddenUncodedSaleReject:
                                    case CompanyDataAuditorReviewType.HiddenUncodedPurchaseReject:
                                    case CompanyDataAuditorReviewType.UncodedSaleinvoice:
                                    case CompanyDataAuditorReviewType.UncodedPurchaseBill:
                                    case CompanyDataAuditorReviewType.UncodedManualJournalEntry:
                                        result.Add(new RFCompanyDataAuditorSummaryDataModel { Process = reviewTypeString, Result = total, GroupHeaderText = groupHeaderText, GroupHeaderId = 4 });
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            // Numbering runs last so every row gets a 1-based RecordId in list order; for example,
            // seven header rows, three accounts and two review entries get ids 1–7, 8–10 and
            // 11–12.
            var resultId = 1;
            foreach (var summaryDataModel in result)
            {
                summaryDataModel.RecordId = resultId;
                resultId++;
            }

            return result;
        }

        #endregion CompanyDataAuditorSummaryViewModels

        #region AccountsSummary

        /// <summary>
        /// Gets the accounts summary.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IAccountsSummary> GetAccountsSummary()
        {
            // Unlike the other public methods here, there is no initialisation check before the
            // service is created.
            var accountService = ApplicationContext.CreateService<IPresentationAccountsService>();

            // Stays null when the accounts service is unavailable, so callers such as
            // GetCompanyDataAuditorSummaryViewModels must check for null.
            IEnumerable<IAccountsSummary> accSummaryList = null;
            if (accountService != null)
            {
                // Only detail accounts are requested, and only bank or credit card accounts or
                // accounts with a reconcile date are kept. They are sorted by the numeric value of
                // the account type, then by identifier. The query is deferred, so filtering and
                // sorting happen each time the caller enumerates it.
                accSummaryList = accountService.GetAccountsSummary(AccountType.Detail)
                    .Where(a => a.SubType == SubAccountType.Bank || a.SubType == SubAccountType.CreditCard || a.LastReconcileDate.HasValue)
                    .OrderBy(a => (int)a.AcctType)
                    .ThenBy(a => a.Identifier);
            }

            return accSummaryList;
        }

        #endregion AccountsSummary
		
		#region TransactionJournalSecurityAudit

        /// <summary>
        /// Gets the transaction journal security audit view models.
        /// </summary>
        /// <param name="sessionFromDate">From date for session date range.</param>
        /// <param name="sessionToDate">To date for session date range.</param>
        /// <param name="transactionFromDate">From date for transaction date range.</param>
        /// <param name="transactionToDate">To date for transaction date range.</param>
		/// <param name="journalType">Journal type ID.</param>
        /// <param name="operationType">Security Audit Operation Type.</param>
        /// <returns>IEnumerable&lt;RFTransactionJournalSecurityAuditDataModel&gt;.</returns>
        /// <exception cref="RFDataViewModelRepositoryException"></exception>
        public IEnumerable<RFTransactionJournalSecurityAuditDataModel> GetTransactionJournalSecurityAuditViewModels(DateTime? sessionFromDate, DateTime? sessionToDate, DateTime? transactionFromDate, DateTime? transactionToDate, int? journalType, SecurityAuditJournalTransactionOperationType operationType)
        {
            ThrowIfNotInitialised();

            var result = new List<RFTransactionJournalSecurityAuditDataModel>();
            // The security audit comes from a separate presentation service, not the purchases or
            // sales report services used elsewhere in this class.
            var summaryService = ApplicationContext.CreateService<ISecurityAuditPresentationService>();

            if (summaryService != null)
            {
                // All four nullable range bounds go through DateUtility.ToKind with
                // DateTimeKind.Unspecified. The journal type and operation type are passed on
                // unchanged.
                var source = summaryService.GetTransactionJournalSecurityAudit(DateUtility.ToKind(sessionFromDate, DateTimeKind.Unspecified), DateUtility.ToKind(sessionToDate, DateTimeKind.Unspecified), DateUtility.ToKind(transactionFromDate, DateTimeKind.Unspecified), DateUtility.ToKind(transactionToDate, DateTimeKind.Unspecified), journalType, operationType);
                if (source != null)
                {
                    // One audit data model per source record, in service order; no context object
                    // is passed to this constructor.
                    result.AddRange(source.Select(item => new RFTransactionJournalSecurityAuditDataModel(item)));
                }
            }

            return result;
        }
        #endregion TransactionJournalSecurityAudit	

        #region SupplierPurchaseSummary and Detail

        /// <summary>
        /// Gets the supplier purchase view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="status">Purchase status.</param>
        /// <param name="selectedCards">List of selected cards</param>
        /// <returns>IEnumerable&lt;RFSupplierPurchasesSummaryDataModel&gt;.</returns>
        /// <exception cref="RFDataViewModelRepositoryException"></exception>
        public IEnumerable<RFSupplierPurchasesSummaryDataModel> GetSupplierPurchaseSummaryViewModels(DateTime fromDate, DateTime toDate, PurchaseReportStatus status, IEnumerable<int> selectedCards)
        {
            // Summary and detail both call the purchases reports service, but only the summary
            // accepts a card filter.
            ThrowIfNotInitialised();

            var result = new List<RFSupplierPurchasesSummaryDataModel>();
            var summaryService = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();

            if (summaryService != null)
            {
                // selectedCards is handed to the service as given, so how a null or empty card
                // list is treated depends on that service.
                var source = summaryService.GetSupplierPurchaseSummary(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), status, selectedCards);
                if (source != null)
                {
                    // Each summary model is built with the repository's _companyDataContext as
                    // well as the source item, unlike the receivables and analysis models.
                    result.AddRange(source.Select(item => new RFSupplierPurchasesSummaryDataModel(_companyDataContext, item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the supplier purchase detail view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="status">Purchase status.</param>
        /// <returns>RFCompositeDataModel&lt;RFSupplierPurchasesDetailDataModel&gt;.</returns>
        /// <exception cref="RFDataViewModelRepositoryException"></exception>
        public RFCompositeDataModel<RFSupplierPurchasesDetailDataModel> GetSupplierPurchaseDetailViewModels(DateTime fromDate, DateTime toDate, PurchaseReportStatus status)
        {
            ThrowIfNotInitialised();

            // A composite result is returned in every case, so callers never get null. On the
            // early-return paths its record list is empty and its custom list and custom field
            // models are left unset.
            var result = new RFCompositeDataModel<RFSupplierPurchasesDetailDataModel>();
            var summaryService = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();

            if (summaryService == null)
            {
				return result;
            }

            // Both date bounds go through DateUtility.ToKind with DateTimeKind.Unspecified. The
            // status filter is passed through as given.
            var source = summaryService.GetSupplierPurchaseDetail(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), status);

            if (source == null)
            {
                return result;
            }

            // A null Records collection only skips the detail rows; the custom list and field
            // models below are still built from the same source.
            if (source.Records != null)
            {
                result.AddRange(source.Records.Select(item => new RFSupplierPurchasesDetailDataModel(_companyDataContext, item)));
            }

            // Custom lists and their values travel with the report data so each detail row's
            // custom fields can be shown with the definitions from the same fetch.
            result.CustomListDataModel = new RFCustomListDataModel(source.CustomLists, source.CustomListValues);
            result.CustomFieldDataModel = new RFCustomFieldDataModel(source.CustomFields);
			
            return result;
        }

        #endregion SupplierPurchaseSummaryAndDetail
		
		#region Analyse Supplier Purchases

        /// <summary>
        /// Gets the Analyse Supplier Purchases view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns>RFCompositeDataModel&lt;RFSupplierAnalysePurchasesDataModel&gt;.</returns>
        /// <exception cref="RFDataViewModelRepositoryException"></exception>
        public RFCompositeDataModel<RFSupplierAnalysePurchasesDataModel> GetSupplierAnalysePurchasesViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // Built the same way as the detail report, but this method takes no status filter.
            var result = new RFCompositeDataModel<RFSupplierAnalysePurchasesDataModel>();
            var summaryService = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();

            if (summaryService == null)
            {
                return result;
            }

            // Only the two dates go to the service, each passed through DateUtility.ToKind with
            // DateTimeKind.Unspecified.
            var source = summaryService.GetSupplierAnalysePurchases(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified));

            if (source == null)
            {
                return result;
            }

            if (source.Records != null)
            {
                // Unlike the supplier purchase models, these analysis models are built from the
                // source item alone, without _companyDataContext.
                result.AddRange(source.Records.Select(item => new RFSupplierAnalysePurchasesDataModel(item)));
            }

            // The custom list and field models are set whenever a source was returned, even when
            // it has no records.
            result.CustomListDataModel = new RFCustomListDataModel(source.CustomLists, source.CustomListValues);
            result.CustomFieldDataModel = new RFCustomFieldDataModel(source.CustomFields);

            return result;
        }

        #endregion Analyse Supplier Purchases

        #endregion public methods
    }
}
