using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.DTO;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Projections;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.Report.API.FilterProperties;
using VALNEVIK.Huxley.Report.API.FilterProperties.Accounts;
using VALNEVIK.Huxley.Report.API.FilterProperties.Categories;
using VALNEVIK.Huxley.Report.API.FilterProperties.Inventory;
using VALNEVIK.Huxley.Report.API.FilterProperties.Purchases;
using VALNEVIK.Huxley.Report.API.FilterProperties.Sales;
using VALNEVIK.Huxley.Report.API.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Accounts.Exceptions;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory.Items;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.TransactionJournals;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.CompanyDataAuditor;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    /// <summary>
    /// Static facade over one RFDataViewModelRepository held in a static field. Nearly every member
    /// forwards straight to that instance and dereferences it without a null check, so those
    /// members throw NullReferenceException until Initilaise has run. IsValid and
    /// RfDataViewModelRepository are the exceptions. Arguments and results pass through unchanged.
    /// Empty, null or out-of-range inputs therefore behave exactly as the repository method handles
    /// them; nothing is validated or defaulted here.
    /// </summary>
    public static class RFDataViewModelFactory
    {
        /// <summary>
        /// Null until Initilaise runs, then replaced wholesale on each later call. Every forwarding
        /// member reads it afresh, so no member keeps a reference to an older instance.
        /// </summary>
        private static RFDataViewModelRepository _rfDataViewModelRepository;

        /// <summary>
        /// This variant takes a pay run and lookup dictionaries that the caller has already loaded,
        /// all keyed by int id. The employee payment templates are a plain sequence.
        /// GetPayRunVerificationViewModels further down takes a pay run id, period dates and a
        /// frequency string instead. All seven arguments are passed on in the same order.
        /// </summary>
        public static IEnumerable<RFPayVerificationDataModel> GetPayRunVerificationViewModelsARLive(IPayRun payRun, IDictionary<int, ICardLookup> cardsLookup, IDictionary<int, IEmploymentClassificationLookup> employmentClassificationLookups, IDictionary<int, IJobLookup> jobsLookup, IDictionary<int, IPayrollCategoryProjection> payrollcategories, IDictionary<int, IEmployeePayrollDetailProjection> employeePayrollDetailsByEmployeeId, IEnumerable<IEmployeePaymentTemplate> employeePaymentTemplates)
        {
            return _rfDataViewModelRepository.GetPayRunVerificationViewModelsARLive(payRun, cardsLookup, employmentClassificationLookups, jobsLookup, payrollcategories, employeePayrollDetailsByEmployeeId, employeePaymentTemplates);
        }
        
        /// <summary>
        /// Calls the same repository method as the GetForeignCurrencyAmount overload taking
        /// IAmount. The New prefixed name and the plain name go through the same code for the same
        /// arguments.
        /// </summary>
        public static string GetNewForeignCurrencyAmount(IRptCurrency currency, IAmount amount)
        {
            return _rfDataViewModelRepository.GetForeignCurrencyAmount(currency, amount);
        }
        /// <summary>
        /// Calls the same repository method as the GetForeignCurrencyAmount overload taking a
        /// decimal.
        /// </summary>
        public static string GetNewForeignCurrencyAmount(IRptCurrency currency, decimal amount)
        {
            return _rfDataViewModelRepository.GetForeignCurrencyAmount(currency, amount);
        }

        /// <summary>
        /// Method to retreive the RFCustomValuesDataModel For the Provided listTypes.
        /// </summary>
        /// <param name="listTypes">list of custom list types</param>
        /// <returns>RFCustomValuesDataModel</returns>
        public static RFCustomValuesDataModel GetCustomValues(params CustomListType[] listTypes)
        {
            // When called with no arguments, C# passes an empty array to a params parameter, not
            // null. A caller that explicitly passes null sends null on to the repository.
            return _rfDataViewModelRepository.GetCustomValues(listTypes);
        }

        /// <summary>
        /// gets the card lookups
        /// </summary>
        /// <param name="type">the card type enum</param>
        /// <param name="searchByCardId">search by card id vs search by name if false</param>
        /// <returns>an enumerable of RFCardFilterDataModels</returns>
        public static IEnumerable<RFCardFilterDataModel> GetCardLookups(CardType type, bool searchByCardId)
        {
            return _rfDataViewModelRepository.GetCardLookups(type, searchByCardId);
        }

        /// <summary>
        /// Hands out the raw instance without a null check. It returns null before Initilaise
        /// rather than throwing, which lets callers reach repository members that have no wrapper
        /// here.
        /// </summary>
        public static RFDataViewModelRepository RfDataViewModelRepository
        {
            get
            {
                return _rfDataViewModelRepository;
            }
        }
        
        /// <summary>
        /// The company details and settings from here on are read from the repository on every
        /// access and never stored in this class. After Initilaise or RefreshCache they reflect
        /// whatever the current repository returns.
        /// </summary>
        public static string CompanyName
        {
            get
            {
                return _rfDataViewModelRepository.CompanyName;
            }
        }

        public static string CompanyAddress
        {
            get
            {
                return _rfDataViewModelRepository.CompanyAddress;
            }
        }
        public static string CompanyABN
        {
            get
            {
                return _rfDataViewModelRepository.CompanyABN;
            }
        }

        public static string CompanyEmail
        {
            get
            {
                return _rfDataViewModelRepository.CompanyEmail;
            }
        }

        public static string CompanyPhoneNumber
        {
            get
            {
                return _rfDataViewModelRepository.CompanyPhoneNumber;
            }
        }

        public static string CompanyFaxNumber
        {
            get
            {
                return _rfDataViewModelRepository.CompanyFaxNumber;
            }
        }

        /// <summary>
        /// Financial year and payroll year are separate repository values, and this class derives
        /// neither one from the other.
        /// </summary>
        public static int CurrentFinancialYear
        {
            get
            {
                return _rfDataViewModelRepository.CurrentFinancialYear;
            }
        }

        public static DateTime CurrentPayrollYearStartDate
        {
            get
            {
                return _rfDataViewModelRepository.CurrentPayrollYearStartDate;
            }
        }

        public static DateTime CurrentPayrollYearEndDate
        {
            get
            {
                return _rfDataViewModelRepository.CurrentPayrollYearEndDate;
            }
        }

        public static int CurrentPayrollYear
        {
            get
            {
                return _rfDataViewModelRepository.CurrentPayrollYear;
            }
        }

        public static DateTime? ConversionDate
        {
            get
            {
                return _rfDataViewModelRepository.ConversionDate;
            }
        }

        /// <summary>
        /// get the latest date from ConversionDate and PurgeDate
        /// </summary>
        public static DateTime? LastConvertOrPurgeDate
        {
            get
            {
                // The result is the later of the conversion and purge dates. For example, a
                // conversion at the start of one month and a purge three months later returns the
                // purge date, and the reverse order returns the conversion date. Equal dates keep
                // the conversion date, which is the same value. If both dates are null, the result
                // is null.
                var converterdate = ConversionDate;
                // Only the purge date read is guarded. Any exception from it is swallowed, and the
                // conversion date is returned as if no purge date existed. The conversion date
                // read above sits outside the try, so a failure there still propagates, including
                // the one raised when the repository was never initialised.
                try
                {
                    var purgedate = PurgeDate;
                    if(purgedate != null)
                    {
                        // The explicit null test is needed because a lifted > comparison against a
                        // null nullable yields false. Without it, a purge date could never replace
                        // a missing conversion date.
                        if (converterdate == null || purgedate > converterdate)
                            converterdate = purgedate;
                    }
                }
                catch
                {
                    
                }
                return converterdate;
            }
        }

        //Get the Start Date of the Current Financial Year
        public static DateTime CurrentFinancialYearStartDate
        {
            // LastFinancialYearStartDate is derived from this value, so a change to how the
            // repository computes it moves that property too.
            get { return _rfDataViewModelRepository.CurrentFinancialYearStartDate; }
        }
    
        //Get the End Date of the Current Financial Year
        public static DateTime CurrentFinancialYearEndDate
        {
            get 
            { 
                // NextFinancialYearEndDate is derived from this value.
                return _rfDataViewModelRepository.CurrentFinancialYearEndDate; 
            }
        }

        //Get the Start Date of the Last Financial Year
        public static DateTime LastFinancialYearStartDate
        {
            // One year before the current financial year start; AddYears keeps the month and day.
            // For example, a year starting on the first of a month gives the first of that same
            // month a year earlier. A start on 29 February maps to 28 February, because AddYears
            // clamps to the last valid day of the target month.
            get { return CurrentFinancialYearStartDate.AddYears(-1); }
        }

        //Get the End Date of the Next Financial Year
        public static DateTime NextFinancialYearEndDate
        {
            get
            {
                // One year after the current financial year end, again through AddYears. An end on
                // 28 February stays on 28 February even when the following year is a leap year.
                // With twelve-month years, LastFinancialYearStartDate through
                // NextFinancialYearEndDate spans three financial years, 36 months.
                return CurrentFinancialYearEndDate.AddYears(1);
            }
        }

        public static int LastFiscalMonth
        {
            get
            {
                return _rfDataViewModelRepository.LastFiscalMonth;
            }
        }

        public static DateTime? PurgeDate
        {
            get
            {
                return _rfDataViewModelRepository.PurgeDate;
            }
        }

		public static bool Is13Purge
		{
			get
			{
				return _rfDataViewModelRepository.Is13Purge;
			}
		}

		/// <summary>
		/// UseMultiCurrency and IsMulticurrencyEnabled read two distinct repository properties.
		/// This class does not relate them to each other.
		/// </summary>
		public static bool UseMultiCurrency
		{
			get
			{
				return _rfDataViewModelRepository.UseMultiCurrency;
			}
		}

		public static bool IsMulticurrencyEnabled
		{
			get
			{
				return _rfDataViewModelRepository.IsMulticurrencyEnabled;
			}
		}

		public static bool HideCurrencyOnReports
		{
			get
			{
				return _rfDataViewModelRepository.HideCurrencyOnReports;
			}
		}

        public static bool Is13Period
        {
            get
            {
                return _rfDataViewModelRepository.Is13Period;
            }
        }

        public static int DefaultCurrentEarningAccountId
        {
            get
            {
                return _rfDataViewModelRepository.DefaultCurrentEarningAccountId;
            }
        }

        public static int DefaultHistoricalBalancingId
        {
            get
            {
                return _rfDataViewModelRepository.DefaultHistoricalBalancingId;
            }
        }

        public static ICurrencyFormat LocalCurrencyFormat
        {
            get
            {
                return _rfDataViewModelRepository.LocalCurrencyFormat;
            }
        }

        public static bool IsMultipleLocations
        {
            get
            {
                return _rfDataViewModelRepository.IsMultipleLocations;
            }
        }

        public static DayOfWeek FirstDayOfWeek
        {
            get
            {
                return _rfDataViewModelRepository.FirstDayOfWeek;
            }
        }

        public static bool HasPayrollModule
        {
            get
            {
                return _rfDataViewModelRepository.HasPayrollModule;
            }
        }

        public static IUIProductProfile ProductProfile
        {
            get
            {
                return _rfDataViewModelRepository.ProductProfile;
            }
        }
		public static IProductProfile HuxleyProductProfile
		{
			// Yields null instead of throwing when the repository has no product profile. It still
			// throws when the repository itself is missing, because the field is dereferenced
			// first.
			get { return _rfDataViewModelRepository.ProductProfile != null? _rfDataViewModelRepository.ProductProfile.BusinessObject: null; }
		}
        public static string DataBaseName
        {
            get
            {
                return _rfDataViewModelRepository.DataBaseName;
            }
        }

        public static string ReleaseVersion
        {
            get
            {
                return _rfDataViewModelRepository.ReleaseVersion;
            }
        }

        public static string DataBaseLocation
        {
            get
            {
                return _rfDataViewModelRepository.DataBaseLocation;
            }
        }

        /// <summary>
        /// Date when last backup was made
        /// </summary>
        public static string LastBackupDate
        {
            get
            {
                return _rfDataViewModelRepository.LastBackupDate;
            }
        }

        /// <summary>
        /// Date when last verified was made
        /// </summary>
        public static string LastVerifiedDate
        {
            get
            {
                return _rfDataViewModelRepository.LastVerifiedDate;
            }
        }

        public static string EndOfFinancialYear
        {
            get
            {
                return _rfDataViewModelRepository.EndOfFinancialYear;
            }
        }

        public static string LockDate
        {
            get
            {
                return _rfDataViewModelRepository.LockDate;
            }
        }

     public static string TaxTableRevisionDate
		{
			get{ return _rfDataViewModelRepository.TaxTableRevisionDate; }
		}

        public static Boolean TaxablePaymentsReporting
        {
            get { return _rfDataViewModelRepository.TaxablePaymentsReporting; }
        }

        /// <summary>
        /// Replaces the single repository shared by every member of this class and by every caller
        /// in the process. Calling it again, for instance with another company data context,
        /// switches all later calls to the new instance. Clean is not called on the previous
        /// instance here. This must run before any other member except IsValid and
        /// RfDataViewModelRepository.
        /// </summary>
        public static void Initilaise(API.Core.Models.IRFCompanyDataContext companyDb)
        {
            _rfDataViewModelRepository = new RFDataViewModelRepository(companyDb);
        }

		/// <summary>
		/// This is the only member that tests for a missing repository, so callers can check it
		/// before touching anything else. A constructed repository whose HasInitialised is false
		/// still counts as not valid. The &amp;&amp; short-circuits, so HasInitialised is never
		/// read through a null field.
		/// </summary>
		public static bool IsValid
		{
			get
			{
				return _rfDataViewModelRepository != null && _rfDataViewModelRepository.HasInitialised;
			}
		}

		/// <summary>
		/// Forwards to the repository and leaves the field assigned. IsValid afterwards therefore
		/// depends only on what HasInitialised then reports. Throws if Initilaise never ran.
		/// </summary>
		public static void Clean()
		{
			_rfDataViewModelRepository.Clean();
		}
      
        public static DateTime? GetFiscalStartDate(int fiscalYear)
        {
            return _rfDataViewModelRepository.GetFiscalStartDate(fiscalYear);
        }

        /// <summary>
        /// Provide the fiscal year and fiscal month and start and end date for a particular date
        /// </summary>
        /// <param name="date">date</param>
        /// <param name="fiscalYear">fiscal year</param>
        /// <param name="fiscalMonth">fiscal month</param>
        /// <param name="fiscalStartDate">fiscal start date</param>
        /// <param name="fiscalEndDate">fiscal end date</param>
        public static void GetFiscalPeriodData(DateTime date, out int fiscalYear, out int fiscalMonth, out DateTime fiscalStartDate, out DateTime fiscalEndDate)
        {
            // Five-output overload; the two-output overload further down returns only the year and
            // month. As out parameters, all four values are assigned by the time the call returns,
            // so callers may read them without initialising them first.
            _rfDataViewModelRepository.GetFiscalPeriodData(date, out fiscalYear, out fiscalMonth, out fiscalStartDate, out fiscalEndDate);
        }

        /// <summary>
        /// Unlike the overloads below it, this one calls a separate repository method,
        /// GetForeignCurrencyAmountCr.
        /// </summary>
        public static string GetForeignCurrencyAmountCr(IRptCurrency currency, decimal amount)
        {
            return _rfDataViewModelRepository.GetForeignCurrencyAmountCr(currency, amount);
        }
        public static string GetForeignCurrencyAmount(IRptCurrency currency, decimal amount)
        {
            return _rfDataViewModelRepository.GetForeignCurrencyAmount(currency, amount);
        }
        public static string GetForeignCurrencyAmount(IRptCurrency currency, IAmount amount)
        {
            return _rfDataViewModelRepository.GetForeignCurrencyAmount(currency, amount);
        }

        public static CultureInfo GetCultureInfo(IRptCurrency currencyFormat)
        {           
            return _rfDataViewModelRepository.GetCultureInfo(currencyFormat);
        }

        /// <summary>
        /// gets the sales person analyse sales view models
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <returns>the enumerable sales person analyse sales view models</returns>
        public static IEnumerable<RFSalesPersonAnalyseSalesDataModel> GetSalesPersonAnalyseSalesViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSalesPersonAnalyseSalesViewModels(fromDate, toDate);
        }

        /// <summary>
        /// Method Used to Refresh Cache Data
        /// </summary>
        /// <param name="setType">An Set Type Control Values</param>
        public static void RefreshCache(Enums.SetType setType)
        {
            // This class holds no cached values of its own, so the refresh affects only what the
            // repository keeps.
            _rfDataViewModelRepository.RefreshCache(setType);
        }

        /// <summary>
        /// gets the sales person analyse sales fy comparision view models
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <returns>the enumerable sales person analyse sales fy comparison view models</returns>
        public static IEnumerable<RFSalesPersonAnalyseSalesFYComparisonDataModel> GetSalesPersonAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            return _rfDataViewModelRepository.GetSalesPersonAnalyseSalesFYComparisonViewModels(fromDate, toDate, selectedFromDate, selectedToDate);
        }

        /// <summary>
        /// gets the sales person analyse sales multi period view models
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <returns>the enumerable sales person analyse sales multiperiod view models</returns>
        public static IEnumerable<RFSalesPersonAnalyseSalesMultiPeriodDataModel> GetSalesPersonAnalyseSalesMultiPeriodViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSalesPersonAnalyseSalesMultiPeriodViewModels(fromDate, toDate);
        }

        /// <summary>
        /// gets the sales customer payment view models
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <returns>the enumerable sales customer payment view models</returns>
        public static IEnumerable<RFSalesCustomerPaymentDataModel> GetSalesCustomerPaymentViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSalesCustomerPaymentViewModels(fromDate, toDate);
        }
       
        /// <summary>
        /// gets the item sale summary view models
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <param name="status">the status</param>
        /// <param name="filterProperties">the item sale summary filter properties</param>
        /// <returns>the composite item sale summary view models</returns>
        public static RFCompositeDataModel<NewRFItemSaleSummaryDataModel> GetItemSaleSummaryViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status, RfItemSaleSummaryFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetItemSaleSummaryViewModels(fromDate, toDate, status, filterProperties);
        }

        /// <summary>
        /// gets the item sale detail view models
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <param name="status">the sale report status</param>
        /// <returns>the enumerable item sale detail view models</returns>
        public static IEnumerable<RFItemSaleDetailDataModel> GetItemSaleDetailViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status)
        {
            return _rfDataViewModelRepository.GetItemSaleDetailViewModels(fromDate, toDate, status);
        }
        
        /// <summary>
        /// Getting the Composite Model for Item Sale Analyis,Cost (this Model shows the columns based on the Costing Method)
        /// </summary>
        /// <param name="fromDate">From date to Report</param>
        /// <param name="toDate">To date to the Report</param>
        /// <param name="filterProperties"></param>
        /// <returns>Composite Model contained which will used determine which column to display(Costing Method (FIFO or All other)</returns>
        public static RFCompositeDataModel<RFItemAnalyseSalesDataModel> GetItemAnalyseSalesViewModels(DateTime fromDate, DateTime toDate, RfItemAnalyseSalesFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetItemAnalyseSalesViewModels(fromDate, toDate, filterProperties);
        }

        /// <summary>
        /// Get Models for Item Sales Analysis, Comparison with the Last FinancialYear
        /// </summary>
        /// <param name="fromDate">From date to Report</param>
        /// <param name="toDate">To date to the Report</param>
        /// <param name="selectedFromDate">Date From to Last FinancialYear</param>
        /// <param name="selectedToDate">End of the Last FinancialYear</param>
        /// <returns>A Collection of Analysis Item Sales for Last FinancialYear Comparison</returns>
        public static IEnumerable<RFItemAnalyseSalesFYComparisonDataModel> GetItemAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            return _rfDataViewModelRepository.GetItemAnalyseSalesFYComparisonViewModels(fromDate, toDate, selectedFromDate, selectedToDate);
        }

        /// <summary>
        /// Get Models for Item Sales Analysis, Multi Period
        /// </summary>
        /// <param name="filterProperties"></param>
        /// <returns>A Collection of Analysis Item Sales for Multi Period</returns>
        public static IEnumerable<RFItemAnalyseSalesMultiPeriodDataModel> GetItemAnalyseSalesMultiPeriodViewModels(RfItemAnalyseSalesMultiPeriodFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetItemAnalyseSalesMultiPeriodViewModels(filterProperties);
        }

        /// <summary>
        /// method to retreive the sales invoice transactions data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="sourceJournal">the optional source journal parameter</param>
        /// <returns>An enumerable of RFSalesInvoiceTransactionsDataModels</returns>
        public static IEnumerable<RFSalesInvoiceTransactionsDataModel> GetSalesInvoiceTransactionsViewModels(DateTime fromDate, DateTime toDate, int? sourceJournal)
        {
            // sourceJournal is nullable here. GetPurchaseBillTransactionsViewModels takes a
            // non-nullable int, so purchase callers must always supply a journal.
            return _rfDataViewModelRepository.GetSalesInvoiceTransactionsViewModels(fromDate, toDate, sourceJournal);
        }

        /// <summary>
        /// Method to retrieve the rfsalesinvoicetransactiondatamodel from the repository
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFSalesInvoiceTransactionsDataModel> GetSalesInvoiceListViewModels()
        {
            return _rfDataViewModelRepository.GetSalesInvoiceListViewModels();
        }

        /// <summary>
        /// Method to retrieve the rfactivitysaledetaildatamodel list from the repo
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="status"></param>
        /// <param name="activityIdsToFilter"></param>
        /// <param name="employeeIdsToFilter"></param>
        /// <param name="referralIdsToFilter"></param>
        /// <param name="categoryIdsToFilter"></param>
        /// <param name="shippingMethodIdsToFilter"></param>
        /// <returns>An IEnumerable of RFActivitySaleDetailDataModels</returns>
        public static IEnumerable<RFActivitySaleDetailDataModel> GetActivitySaleDetailViewModels(System.DateTime fromDate, System.DateTime toDate, VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales.SaleReportStatus status, IEnumerable<int> activityIdsToFilter, IEnumerable<int> employeeIdsToFilter, IEnumerable<int> referralIdsToFilter, IEnumerable<int> categoryIdsToFilter, IEnumerable<int> shippingMethodIdsToFilter)
        {
            return _rfDataViewModelRepository.GetActivitySaleDetailViewModels(fromDate, toDate, status, activityIdsToFilter, employeeIdsToFilter, referralIdsToFilter, categoryIdsToFilter, shippingMethodIdsToFilter);
        }

        /// <summary>
        /// This Method will call the required Services to retrieve the data-Related to Activity Analysis,Sales
        /// </summary>
        /// <param name="fromDate">Date from which the transactions are to be analysed</param>
        /// <param name="toDate">Date to which the transactions are to be analysed</param>
        /// <returns>A collection view model for Activity Analysis,Sales</returns>
        public static IEnumerable<RFActivityAnalyseSalesDataModel> GetActivityAnalyseSalesViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetActivityAnalyseSalesViewModels(fromDate, toDate);
        }
        /// <summary>
        /// This Method will call the required Services to retrieve the data-Related to Activity last FinancialYear
        /// </summary>
        /// <param name="fromDate">Date from which the transactions are to be analysed</param>
        /// <param name="toDate">Date to which the transactions are to be analysed</param>
        /// <param name="selectedFromDate">From Date to which the account history will be analysed</param>
        /// <param name="selectedToDate">End Date to which the account history will be analysed</param>
        /// <returns>A collection view model for Activity Analysis,Sales,Last FinancialYear</returns>
        public static IEnumerable<RFActivityAnalyseSalesFYComparisonDataModel> GetActivityAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            return _rfDataViewModelRepository.GetActivityAnalyseSalesFYComparisonViewModels(fromDate, toDate, selectedFromDate, selectedToDate);
        }
        /// <summary>
        /// This Method will call the required Services to retrieve the data-Related to Activity,Sales Multiple Period
        /// </summary>
        /// <param name="fromDate">Date from which the transactions are to be analysed</param>
        /// <param name="toDate">Date to which the transactions are to be analysed</param>
        /// <returns>A collection view model for Activity Analysis,Sales,Multiple Period</returns>
        public static IEnumerable<RFActivityAnalyseSalesMultiPeriodDataModel> GetActivityAnalyseSalesMultiPeriodViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetActivityAnalyseSalesMultiPeriodViewModels(fromDate, toDate);
        }

        public static IEnumerable<RFReferralSourceSummaryDataModel> GetReferralSourceSummary(DateTime fromDate, DateTime toDate, IEnumerable<int> referralSourceFilter, VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales.SaleReportStatus salesReportStatus, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string referenceForCardFromFilter, string referenceForCardToFilter, DateTime? promisedDateFrom, DateTime? promisedDateTo, IEnumerable<int> categoriesFilter, IEnumerable<int> employeeFilter, IEnumerable<int> shipViaFilter)
        {
            return _rfDataViewModelRepository.GetReferralSourceSummary(fromDate, toDate, referralSourceFilter, salesReportStatus, amountFilterFrom, amountFilterTo, idFilterFrom, idFilterTo, referenceForCardFromFilter, referenceForCardToFilter, promisedDateFrom, promisedDateTo, categoriesFilter, employeeFilter, shipViaFilter);
        }

        /// <summary>
        /// this method will retrieve view model for customer reimbursable expenses
        /// </summary>
        /// <returns>IEnumerable of RFCustomerReimbursableExpensesDataModel </returns>
        public static IEnumerable<RFCustomerReimbursableExpensesDataModel> GetCustomerReimbursableExpenses()
        {
            return _rfDataViewModelRepository.GetCustomerReimbursableExpenses();
        }

        /// <summary>
        /// method to retreive the Generic gis customer data model
        /// </summary>
        /// <param name="fromDate">starting from date</param>
        /// <param name="toDate">ending to date</param>
        /// <param name="status">the customer sale report status</param>
        /// <returns>An collection of RFGISCustomerDataModels</returns>
        public static IEnumerable<RFGISCustomerDataModel> GetGISCustomerViewModels(DateTime fromDate, DateTime toDate, VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales.SaleReportStatus status)
        {
            return _rfDataViewModelRepository.GetGISCustomerViewModels(fromDate, toDate, status);
        }

        /// <summary>
        /// method to retreive the Generic gis sale data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="status">the customer sale report status</param>
        /// <returns>a collection of RFGISSaleDataModels</returns>
        public static IEnumerable<RFGISSaleDataModel> GetGISSaleViewModels(DateTime fromDate, DateTime toDate, VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales.SaleReportStatus status)
        {
            return _rfDataViewModelRepository.GetGISSaleViewModels(fromDate, toDate, status);
        }

        /// <summary>
        /// method to retreive the sales register detail data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an RFCompositeDataModel for RFSalesRegisterDetailDataModel</returns>
        public static RFCompositeDataModel<RFSalesRegisterDetailDataModel> GetSalesRegisterDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSalesRegisterDetailViewModels(fromDate, toDate);
        }

        /// <summary>
        /// Method to retreive the RFReceivablesAgeingDataModel from the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="useInvoiceTerms">the use invoice terms flag</param>
        /// <param name="include0balances">the include 0 balance flag</param>
        /// <param name="cardIdsToFilter">the card ids to filter</param>
        /// <returns>an enumerable of RFReceivablesAgeingSummaryDataModels</returns>
        public static IEnumerable<RFReceivablesAgeingSummaryDataModel> GetReceivablesAgeingSummaryDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0balances, IEnumerable<int> cardIdsToFilter)
        {
            return _rfDataViewModelRepository.GetReceivablesAgeingSummaryDataModels(asOfDate, useInvoiceTerms, include0balances, cardIdsToFilter);
        }

        /// <summary>
        /// Method to retreive the RFReceivablesAgeingDetailDataModel from the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="useInvoiceTerms">the use invoice terms flag</param>
        /// <param name="include0balances">the include 0 balance flag</param>
        /// <param name="cardIdsToFilter">the card ids to filter</param>
        /// <returns>an enumerable of RFReceivablesAgeingDetailDataModels</returns>
        public static IEnumerable<RFReceivablesAgeingDetailDataModel> GetReceivablesAgeingDetailDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0balances, IEnumerable<int> cardIdsToFilter)
        {
            return _rfDataViewModelRepository.GetReceivablesAgeingDetailDataModels(asOfDate, useInvoiceTerms, include0balances, cardIdsToFilter);
        }

        public static IEnumerable<RFReceivablesReconciliationSummaryDataModel> GetReceivablesReconciliationSummaryDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances)
        {
            return _rfDataViewModelRepository.GetReceivablesReconciliationSummaryDataModels(asOfDate, useInvoiceTerms, include0Balances);
        }

        public static IEnumerable<RFReceivablesReconciliationDetailDataModel> GetReceivablesReconciliationDetailDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances)
        {
            return _rfDataViewModelRepository.GetReceivablesReconciliationDetailDataModels(asOfDate, useInvoiceTerms, include0Balances);
        }

        public static IEnumerable<RFReceivablesSummaryWithTaxDataModel> GetReceivablesSummaryWithTaxDataModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetReceivablesSummaryWithTaxDataModels(asOfDate);
        }

        public static IEnumerable<RFCompanyDataAuditorSummaryDataModel> GetCompanyDataAuditorSummaryViewModels(DateTime fromDate, DateTime toDate, RFDataParameterCollection dataParameters)
        {
            return _rfDataViewModelRepository.GetCompanyDataAuditorSummaryViewModels(fromDate, toDate, dataParameters);
        }

        public static IEnumerable<RFTransactionJournalSecurityAuditDataModel> GetTransactionJournalSecurityAuditViewModels(DateTime? sessionFromDate, DateTime? sessionToDate, DateTime? transactionFromDate, DateTime? transactionToDate, int? journalType, SecurityAuditJournalTransactionOperationType operationType)
        {
            return _rfDataViewModelRepository.GetTransactionJournalSecurityAuditViewModels(sessionFromDate, sessionToDate, transactionFromDate, transactionToDate, journalType, operationType);
        }

        /// <summary>
        /// method to retrieve the collection of activity log data models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>the collection of RFActivityLogBaseDataModel</returns>
        public static IEnumerable<RFActivityLogBaseDataModel> GetTimeBillingSummary(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetTimeBillingSummary(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the activity log details 
        /// </summary>
        /// <param name="timeBillingFilters"></param>
        /// <returns>IEnumerable<RFActivityLogBaseDataModel> as base class of RFTimesheetDataModel and RFActivityLogDataModel</returns>
        public static IEnumerable<RFActivityLogBaseDataModel> GetActivityLogDetails(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetActivityLogDetails(timeBillingFilters);
        }
        /// <summary>
        /// Getting the Base Model for Activity Log Summary
        /// </summary>
        /// <param name="timeBillingFilters">Filter Props</param>
        /// <returns>Base Model contained which is used as Parent for DataModel</returns>
        public static IEnumerable<RFActivityLogBaseDataModel> GetActivitySummary(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetActivitySummary(timeBillingFilters);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetJobDetail(DateTime fromDate, DateTime toDate, IEnumerable<int> jobIds, SlipStatus activityStatus, ActivityType activityType)
        {
            return _rfDataViewModelRepository.GetJobDetail(fromDate, toDate, jobIds, activityStatus, activityType);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetJobSummary(DateTime fromDate, DateTime toDate, IEnumerable<int> jobIds, SlipStatus activityStatus, ActivityType activityType, SubtotalBy subtotalBy)
        {
            return _rfDataViewModelRepository.GetJobSummary(fromDate, toDate, jobIds, activityStatus, activityType, subtotalBy);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetCustomerSummary(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetCustomerSummary(timeBillingFilters);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetCustomerDetails(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetCustomerDetails(timeBillingFilters);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetEmployeeSummary(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetEmployeeSummary(timeBillingFilters);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetEmployeeDetails(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetEmployeeDetails(timeBillingFilters);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetProductivitySummary(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetProductivitySummary(timeBillingFilters);
        }

        public static IEnumerable<RFActivityLogBaseDataModel> GetProductivityDetails(IRptTimeBillingFilters timeBillingFilters)
        {
            return _rfDataViewModelRepository.GetProductivityDetails(timeBillingFilters);
        }

        /// <summary>
        /// method to retreive the payslip list depending on activity type
        /// </summary>
        /// <param name="activityType">the Activity Type</param>
        /// <returns>IEnumerable of RFActivityLogBaseDataModel as base class for RFTimesheetDataModel and RFActivityLogDataModel</returns>
        public static IEnumerable<RFActivityLogBaseDataModel> GetOtherTimeBillingReportsActivitiesList(ActivityType activityType)
        {
            return _rfDataViewModelRepository.GetOtherTimeBillingReportsActivitiesList(activityType);
        }

        /// <summary>
        /// method to retreive the unprocessed activity slips  of a time period
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns>IEnumerable of RFActivityLogBaseDataModel as base class for RFTimesheetDataModel and RFActivityLogDataModel</returns>
        public static IEnumerable<RFActivityLogBaseDataModel> GetOtherTimeBillingReportsUnprocessedActivitySlips(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetOtherTimeBillingReportsUnprocessedActivitySlips(fromDate, toDate);
        }

        /// <summary>
        /// method to check if the purchase oder record is valid
        /// </summary>
        /// <param name="recordId">the record id for checking</param>
        /// <returns>bool true if record is valid</returns>
        public static bool IsValidPurchaseOrder(int recordId)
        {
            return _rfDataViewModelRepository.IsValidPurchaseOrder(recordId);
        }

        /// <summary>
        /// method to check if the purchase quote record is valid
        /// </summary>
        /// <param name="recordId">the record id for checking</param>
        /// <returns>bool true if record is valid</returns>
        public static bool IsValidPurchaseQuote(int recordId)
        {
            return _rfDataViewModelRepository.IsValidPurchaseQuote(recordId);
        }

        /// <summary>
        /// method to check if the sale order record is valid
        /// </summary>
        /// <param name="recordId">the record id to check</param>
        /// <returns>bool true if the record is valid</returns>
        public static bool IsValidSaleOrder(int recordId)
        {
            return _rfDataViewModelRepository.IsValidSaleOrder(recordId);
        }

        /// <summary>
        /// method to chack if the timesheet record is valid
        /// </summary>
        /// <param name="recordId"></param>
        /// <returns>bool true if the record id is valid</returns>
        public static bool IsValidTimesheetEntry(int recordId, bool isTimesheet)
        {
            return _rfDataViewModelRepository.IsValidTimesheetEntry(recordId, isTimesheet);
        }

        /// <summary>
        /// method to check if the sale quote record is valid
        /// </summary>
        /// <param name="recordId">the record id to check</param>
        /// <returns>bool true if the record is valid</returns>
        public static bool IsValidSaleQuote(int recordId)
        {
            return _rfDataViewModelRepository.IsValidSaleQuote(recordId);
        }
        
        /// <summary>
        /// method to check if the business event is available
        /// </summary>
        /// <param name="businessEventId">the business event id</param>
        /// <returns>IBaseBusinessEventSummary else if not exists return null</returns>
        public static IBaseBusinessEventSummary  CheckAvailableBusinessEvent(int businessEventId)
        {
           // A null result means no matching business event; callers must check for it before use.
           return _rfDataViewModelRepository.CheckAvailableBusinessEvent(businessEventId);
        }

        /// <summary>
        /// Whose responsibility to open Account Detail UIView
        /// Should not expose the RF.Data library to UI Project
        /// </summary>
        /// <param name="accountId">Account Id</param>
        public static void ShowAccountDetailUIView(int accountId, AccountDetailType selectedTab)
        {
            _rfDataViewModelRepository.ShowAccountDetailUIView(accountId, selectedTab);
        }
        /// <summary>
        /// Whose responsibility to open Card Detail UIView
        /// Should not expose the RF.Data library to UI Project
        /// </summary>
        /// <param name="cardId">Card Id</param>
        public static void ShowCardDetailUIView(int cardId, CardType type, CardDetailType selectedTab)
        {
            // Overload without a payroll sub tab; the next overload adds CardDetailPayrollSubType.
            _rfDataViewModelRepository.ShowCardDetailUIView(cardId, type, selectedTab);
        }

        /// <summary>
        /// Same as the overload above, plus the payroll sub tab to select.
        /// </summary>
        public static void ShowCardDetailUIView(int cardId, CardType type, CardDetailType selectedTab, CardDetailPayrollSubType selectedSubTab)
        {
            _rfDataViewModelRepository.ShowCardDetailUIView(cardId, type, selectedTab, selectedSubTab);
        }

        /// <summary>
        /// responsibility to open inventory detail ui view
        /// </summary>
        /// <param name="itemId">the item record id</param>
        public static void ShowInventoryItemDetailUIView(int itemId, InventoryItemDetailType selectedTab)
        {
            _rfDataViewModelRepository.ShowInventoryItemDetailUIView(itemId, selectedTab);
        }

        /// <summary>
        /// responsibility to open UIWindow 
        /// </summary>
        /// <param name="uiViewType">The UIView Type</param>
        /// <param name="entityType">The Entity Type</param>
        /// <param name="entityId">The Related EntityId</param>
        /// <param name="editmode">the edit mode</param>
        /// <param name="parameters">List of Parameters if Needed</param>
        public static void ShowUIWindow(UIViewType uiViewType, Type entityType, object entityId, EditMode editmode, params object[] parameters)
        {
            // The params array is forwarded as one array object rather than expanded. With no
            // extra arguments it is empty, and with an explicit null argument it is null.
            _rfDataViewModelRepository.ShowUIWindow(uiViewType, entityType, entityId, editmode, parameters);
        }/// <summary>
        /// responsibility to open UIView as a dialog
        /// </summary>
        /// <param name="uiViewType">The UIView Type</param>
        /// <param name="eInfo">The Entity Info</param>
        /// <returns>the dialog result</returns>
        public static object ShowUIViewDialog(UIViewType uiViewType, EntityInfo eInfo)
        {
            return _rfDataViewModelRepository.ShowUIViewDialog(uiViewType, eInfo);
        }

        /// <summary>
        /// Get the Fiscal Year for the Given Date
        /// </summary>
        /// <param name="date">A Date</param>
        /// <returns>The Fiscal Year</returns>
        public static int GetFiscalYear(DateTime date)
        {
            return _rfDataViewModelRepository.GetFiscalYear(date);
        }
      
        /// <summary>
        /// Get the FiscalYear and FiscalMonth for a given date
        /// </summary>
        /// <param name="date">A Date</param>
        /// <param name="fiscalYear"> The Retrieved Fiscal Year</param>
        /// <param name="fiscalMonth">The Retrieved Fiscal Month</param>
        public static void GetFiscalPeriodData(DateTime date, out int fiscalYear, out int fiscalMonth)
        {
            // Two-output overload. Use the five-output overload above when the period's start and
            // end dates are also needed.
            _rfDataViewModelRepository.GetFiscalPeriodData(date, out fiscalYear, out fiscalMonth);
        }
        /// <summary>
        /// method to retreive all the available transaction journals
        /// </summary>
        /// <returns>an enumerable collection of RFTransactionJournalDataModel</returns>
        public static IEnumerable<RFTransactionJournalDataModel> GetTransactionJournalFilteredViewModels()
        {
            // Takes no filters; unlike GetTransactionJournalViewModels, no date range or journal
            // type narrows the result here.
            return _rfDataViewModelRepository.GetTransactionJournalFilteredViewModels();
        }

        /// <summary>
        /// method to retreive the trial balanace data on a date as of a period
        /// </summary>
        /// <param name="AsAt">the as at date</param>
        /// <param name="Period13Option">the controller for 13th period</param>
        /// <returns>an enumerable collection of RFTrialBalanceDataModel</returns>
        public static IEnumerable<RFTrialBalanceDataModel> GetTrialBalanceViewModels(DateTime AsAt, Period13Options Period13Option)
        {
            return _rfDataViewModelRepository.GetTrialBalanceViewModels(AsAt, Period13Option);
        }

        /// <summary>
        /// calling the rfdatamodel to get the Future Dated Transactions data
        /// </summary>
        /// <param name="AsAt">the as at the date</param>
        /// <param name="Period13Option">the controller for 13th period</param>
        /// <returns>an enumerable list of RFExceptionsFutureDatedTransactionsDataModel</returns>

        public static IEnumerable<RFExceptionsFutureDatedTransactionsDataModel> GetFutureDatedTransactionsViewModels(DateTime AsAt, Period13Options Period13Option)
        {
            return _rfDataViewModelRepository.GetFutureDatedTransactionsViewModels(AsAt, Period13Option);
        }

        /// <summary>
        /// Method to retreive the list of deposit transactions
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns>an enumerable of RFExceptionsDepositTransactionsDataModel</returns>
        public static IEnumerable<RFExceptionsDepositTransactionsDataModel> GetDepositTransactionsViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetDepositTransactionsViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the list of prepaid exceptions
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="txnType">the txn type</param>
        /// <returns>An enumerable of RFExceptionsPrepaidTransactionsDataModel</returns>
        public static IEnumerable<RFExceptionsPrepaidTransactionsDataModel> GetPrepaidTransactionsViewModels(DateTime fromDate, DateTime toDate, int txnType)
        {
            return _rfDataViewModelRepository.GetPrepaidTransactionsViewModels(fromDate, toDate, txnType);
        }

        /// <summary>
        /// method to retreive the payrun verification data from the repo
        /// </summary>
        /// <param name="payRunId">the payrun id</param>
        /// <param name="periodStartDate">the start date</param>
        /// <param name="periodEndDate">the end date</param>
        /// <param name="frequency">the employee frequency</param>
        /// <returns>an enumerable of RFPayVerificationDataModels</returns>
        public static IEnumerable<RFPayVerificationDataModel> GetPayRunVerificationViewModels(int payRunId, DateTime periodStartDate, DateTime periodEndDate, string frequency)
        {
            // Identifies the pay run by id and period. The ARLive variant at the top of the class
            // takes a pay run object and preloaded lookups instead.
            return _rfDataViewModelRepository.GetPayRunVerificationViewModels(payRunId, periodStartDate ,periodEndDate, frequency);
        }

        /// <summary>
        /// method to retreive the payroll category transactions from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPayrollCategoryTransactionDataModels</returns>
        public static IEnumerable<RFPayrollCategoryTransactionDataModel> GetPayrollCategoryTransactionDataModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPayrollCategoryTransactionDataModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the employee register summary data models from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFEmployeeRegisterSummaryDataModels</returns>
        public static IEnumerable<RFEmployeeRegisterSummaryDataModel> GetEmployeeRegisterSummaryModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetEmployeeRegisterSummaryModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the employee register detail data models from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="reportingPeriod">show employees paid between reporting period</param>
        /// <returns>an enumerable of RFEmployeeRegisterDetailDataModels</returns>
        public static IEnumerable<RFEmployeeRegisterDetailDataModel> GetEmployeeRegisterDetailModels(DateTime fromDate, DateTime toDate, ReportingPeriod reportingPeriod)
        {
            return _rfDataViewModelRepository.GetEmployeeRegisterDetailModels(fromDate, toDate, reportingPeriod);
        }

        /// <summary>
        /// method to retreive the payroll category summary data models from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="reportingPeriod">show employees paid between reporting period</param>
        /// <returns>an enumerable of RFPayrollCategorySummaryDataModels</returns>
        public static IEnumerable<RFPayrollCategorySummaryDataModel> GetPayrollCategorySummaryModels(DateTime fromDate, DateTime toDate, ReportingPeriod reportingPeriod)
        {
            return _rfDataViewModelRepository.GetPayrollCategorySummaryModels(fromDate, toDate, reportingPeriod);
        }

        /// <summary>
        /// method to retreive the list of deduction categories varifications
        /// </summary>
        /// <returns>an enumerable of RFDeductionCategoryDataModel</returns>
        public static IEnumerable<RFDeductionCategoryDataModel> GetPayrollDeductionCategoryViewModels()
        {
            return _rfDataViewModelRepository.GetPayrollDeductionCategoryViewModels();
        }

        /// <summary>
        /// method to retreive the payrolll category lookup list
        /// </summary>
        /// <returns>an enumerable of RFPayrollCategoryLookupDataModel</returns>
        public static IEnumerable<RFPayrollCategoryLookupDataModel> GetPayrollCategoryLookupListDataModels()
        {
            return _rfDataViewModelRepository.GetPayrollCategoryLookupListDataModels();
        }

        /// <summary>
        /// method to retreive the list of superannuation payroll categories
        /// </summary>
        /// <returns>an enumerable of RFSuperannuationPayrollCategoryListDataModel</returns>
        public static IEnumerable<RFSuperannuationPayrollCategoryListDataModel> GetSuperannuationPayrollCategoryListDataModels()
        {
            return _rfDataViewModelRepository.GetSuperannuationPayrollCategoryListDataModels();
        }

        /// <summary>
        /// method to retreive the employee summary view models
        /// </summary>
        /// <param name="searchCustomersById">Find employees by employee ids if true, else by employee names</param>
        /// <returns>an enumerable of RFCardDataModels</returns>
        public static IEnumerable<RFCardDataModel> GetEmployeesSummaryViewModels(bool? searchCustomersById)
        {
            // The flag is nullable, so callers can pass null as a third state. Its handling is
            // left to the repository.
            return _rfDataViewModelRepository.GetEmployeesSummaryViewModels(searchCustomersById);
        }

        /// <summary>
        /// method to retreive the superannuation advice summary data models for employees
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFEmployeeSuperannuationAdviceSummaryDataModels</returns>
        public static IEnumerable<RFEmployeeSuperannuationAdviceSummaryDataModel> GetEmployeesSuperannuationAdviceSummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetEmployeesSuperannuationAdviceSummaryViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the employee activity summary data models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFEmployeesActivitySummaryDataModels</returns>
        public static IEnumerable<RFEmployeesActivitySummaryDataModel> GetEmployeesActivitySummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetEmployeesActivitySummaryViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the employee activity detail data models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFEmployeesActivityDetailDataModel</returns>
        public static IEnumerable<RFEmployeesActivityDetailDataModel> GetEmployeesActivityDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetEmployeesActivityDetailViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the superannuation advice detail data models for employee
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFSuperannuationEmployeeAdviceDetailDataModels</returns>
        public static IEnumerable<RFSuperannuationEmployeeAdviceDetailDataModel> GetSuperannuationEmployeeAdviceDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSuperannuationEmployeeAdviceDetailViewModels(fromDate, toDate);
        }

        /// <summary> 
        /// method to retreive the superannuation fund list
        /// </summary>
        /// <returns>an enumerable list of RFSuperannuationFundsDataModel</returns>
        public static IEnumerable<RFSuperannuationFundsDataModel> GetSuperannuationFundsViewModels()
        {
            return _rfDataViewModelRepository.GetSuperannuationFundsViewModels();
        }

        /// <summary>
        /// method to retrieve the superannuation payments by fund view models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="type">the Superannuation Payments Type</param>
        /// <returns>an enumerable of RFSuperannuationPaymentsByFundDataModels</returns>
        public static IEnumerable<RFSuperannuationPaymentsByFundDataModel> GetRFSuperannuationPaymentsByFundViewModels(DateTime fromDate, DateTime toDate, SuperannuationPaymentsType type)
        {
            return _rfDataViewModelRepository.GetRFSuperannuationPaymentsByFundViewModels(fromDate, toDate, type);
        }

        /// <summary>
        /// method to retrieve the employee payroll advice view models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFEmployeesPayrollAdviceDataModels</returns>
        public static IEnumerable<RFEmployeesPayrollAdviceDataModel> GetEmployeesPayrollAdviceViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetEmployeesPayrollAdviceViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the employment details
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFEmploymentDetailsDataModel> GetEmploymentDetailsDataModel()
        {
            return _rfDataViewModelRepository.GetEmploymentDetailsDataModel();
        }

        /// <summary>
        /// method to reteieve the standard pay details for employees
        /// </summary>
        /// <returns>an enumerable of RFStandardPayDetailsDataModel</returns>
        public static IEnumerable<RFStandardPayDetailsDataModel> GetStandardPayDetailsViewModels()
        {
            return _rfDataViewModelRepository.GetStandardPayDetailsViewModels();
        }

        /// <summary>
        /// method to retreive the payroll summary data models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPayrollSummaryDataModel</returns>
        public static IEnumerable<RFPayrollSummaryDataModel> GetPayrollSummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPayrollSummaryViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the superannuation accrual by fund details
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <returns>an enumerable of RFSuperannuationAccrualByFundDetailDataModel</returns>
        public static IEnumerable<RFSuperannuationAccrualByFundDetailDataModel> GetSuperannuationAccrualByFundDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSuperannuationAccrualByFundDetailViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive superannuation accrual by fund summary data models
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <returns>an enumerable of RFSuperannuationAccrualByFundSummaryDataModel</returns>
        public static IEnumerable<RFSuperannuationAccrualByFundSummaryDataModel> GetSuperannuationAccrualByFundSummaryViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSuperannuationAccrualByFundSummaryViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive superannuation accrual by category view model
        /// </summary>
        /// <param name="fromDate">from date</param>
        /// <param name="toDate">to date</param>
        /// <returns>an enumerable of RFSuperannuationAccrualByCategoryDataModel</returns>
        public static IEnumerable<RFSuperannuationAccrualByCategoryDataModel> GetSuperannuationAccrualByCategoryViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSuperannuationAccrualByCategoryViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the state payroll tax data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="fringeBenefits">the fringe benefits</param>
        /// <param name="contractorPayments">the contractor payments</param>
        /// <param name="otherFees">the other fees</param>
        /// <returns>an enumerable of RFStatePayrollTaxDataModel</returns>
        public static IEnumerable<RFStatePayrollTaxDataModel> GetStatePayrollTaxViewModels(DateTime fromDate, DateTime toDate, decimal fringeBenefits, decimal contractorPayments, decimal otherFees)
        {
            return _rfDataViewModelRepository.GetStatePayrollTaxViewModels(fromDate, toDate, fringeBenefits, contractorPayments, otherFees);
        }

        /// <summary>
        /// method to retreive the entitlement balance data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFEntitlementBalanceDataModel</returns>
        public static IEnumerable<RFEntitlementBalanceDataModel> GetEntitlementBalanceDataModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetEntitlementBalanceDataModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the entitlement balance detail data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFEntitlementBalanceDetailDataModel</returns>
        public static IEnumerable<RFEntitlementBalanceDetailDataModel> GetEntitlementBalanceDetailDataModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetEntitlementBalanceDetailDataModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the payroll journal data models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPayrollJournalDataModel</returns>
        public static IEnumerable<RFPayrollJournalDataModel> GetPayrollJournalDataModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPayrollJournalDataModels(fromDate, toDate);
        }

        public static IEnumerable<RFLiabilitiesPayRegisterDetailDataModel> GetRFPayLiabilitiesPayRegisterDetail(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetRFPayLiabilitiesPayRegisterDetail(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the payroll timesheets data model
        /// </summary>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPayrollTimesheetDataModel</returns>
        public static IEnumerable<RFPayrollTimesheetDataModel> GetPayrollTimesheetsDataModels(DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPayrollTimesheetsDataModels(toDate);
        }

        /// <summary>
        /// method to retreive the payroll unprocessed timesheet data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPayrollTimesheetUnprocessedDataModel</returns>
        public static IEnumerable<RFPayrollTimesheetUnprocessedDataModel> GetPayrollTimesheetsUnprocessedDataModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPayrollTimesheetsUnprocessedDataModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the payroll amount by category data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPayrollAmountByCategoryDataModel</returns>
        public static IEnumerable<RFPayrollAmountByCategoryDataModel> GetPayrollAmountByCategoryDataModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPayrollAmountByCategoryDataModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the payroll liability by category data model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPayrollLiabilityByCategoryDataModel</returns>
        public static IEnumerable<RFPayrollLiabilityByCategoryDataModel> GetPayrollLiablityByCategoryDataModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPayrollLiablityByCategoryDataModels(fromDate, toDate);
        }

        /// <summary>
        /// Method to retrieve the payment summaries for verification data model
        /// </summary>
        /// <param name="PayrollYear">the payroll year</param>
        /// <param name="PaymentSummarySessionId">the payment summary session id</param>
        /// <param name="employeeIds">list of employeed to filter</param>
        /// <returns>collection of payment summaries verification data</returns>
        public static IEnumerable<RFPaymentSummariesVerificationDataModel> GetPaymentSummariesVerificationDataModels(int PayrollYear, int PaymentSummarySessionId, IEnumerable<int> employeeIds)
        {
            return _rfDataViewModelRepository.GetPaymentSummariesVerificationDataModels(PayrollYear, PaymentSummarySessionId, employeeIds);
        }

        /// <summary>
        /// method to retreive the supplier purchase summary view model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="status">the previously set filter status</param>
        /// <param name="selectedCards">the filter status supplier names</param>
        /// <returns>an enumerable model of RFSupplierPurchasesSummaryDataModel</returns>
        public static IEnumerable<RFSupplierPurchasesSummaryDataModel> GetSupplierPurchaseSummaryViewModels(DateTime fromDate, DateTime toDate, PurchaseReportStatus status, IEnumerable<int> selectedCards)
        {
            return _rfDataViewModelRepository.GetSupplierPurchaseSummaryViewModels(fromDate, toDate, status, selectedCards);
        }
        /// <summary>
        /// method to retreive the suppiler purchase detail view model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="status">the set status</param>
        /// <returns>an enumerable model of RFSupplierPurchasesDetailDataModel</returns>
        public static RFCompositeDataModel<RFSupplierPurchasesDetailDataModel> GetSupplierPurchaseDetailViewModels(DateTime fromDate, DateTime toDate, PurchaseReportStatus status)
        {
            return _rfDataViewModelRepository.GetSupplierPurchaseDetailViewModels(fromDate, toDate, status);
        }

        /// <summary>
        /// method to retreive the supplier analyse purchases view model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable model of RFSupplierAnalysePurchasesDataModel</returns>
        public static RFCompositeDataModel<RFSupplierAnalysePurchasesDataModel> GetSupplierAnalysePurchasesViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSupplierAnalysePurchasesViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the reportable payment view model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable model of RFReportablePaymentsDataModel</returns>
        public static IEnumerable<RFReportablePaymentsDataModel> GetReportablePaymentsViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetReportablePaymentsViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the supplier analyse purchases as of fiscal year comparison view model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="selectedFromDate">the selected from date</param>
        /// <param name="selectedToDate">the selected to date</param>
        /// <returns>an enumerable model of RFSupplierAnalysePurchasesFYComparisonDataModel</returns>
        public static IEnumerable<RFSupplierAnalysePurchasesFYComparisonDataModel> GetSupplierAnalysePurchasesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            return _rfDataViewModelRepository.GetSupplierAnalysePurchasesFYComparisonViewModels(fromDate, toDate, selectedFromDate, selectedToDate);
        }

        /// <summary>
        /// method to retrive the supplier analyse purchases multi period view model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable model of RFSupplierAnalysePurchasesMultiPeriodDataModel</returns>
        public static IEnumerable<RFSupplierAnalysePurchasesMultiPeriodDataModel> GetSupplierAnalysePurchasesMultiPeriodViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSupplierAnalysePurchasesMultiPeriodViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retrieve the supplier ledger view model
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable model of RFSupplierLedgerDataModels</returns>
        public static IEnumerable<RFSupplierLedgerDataModel> GetSupplierLedgerViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSupplierLedgerViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retrieve the item purchase summary view models
        /// </summary>
        /// <param name="filterProperties">the item purchase summary filter properties</param>
        /// <returns>the enumerable item purchase summary view models</returns>
        public static IEnumerable<RFItemPurchasesSummaryDataModel> GetItemPurchaseSummaryViewModels(RfItemPurchasesFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetItemPurchaseSummaryViewModels(filterProperties);
        }

        /// <summary>
        /// method to retreive the item purchases detail view model
        /// </summary>
        /// <param name="filterProperties">the item purchase summary filter properties</param>
        /// <returns>the enumerable item purchase detail view model models</returns>
        public static IEnumerable<RFItemPurchasesDetailDataModel> GetItemPurchaseDetailViewModels(RfItemPurchasesFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetItemPurchaseDetailViewModels(filterProperties);
        }

        /// <summary>
        /// method to retreive the item analyse purchases multi period view model
        /// </summary>
        /// <param name="filter">the filter properties</param>
        /// <returns>the enumerable multi period view models</returns>
        public static IEnumerable<RFItemAnalysePurchasesMultiPeriodDataModel> GetItemAnalysePurchasesMultiPeriodViewModels(RfItemAnalysePurchasesMultiPeriodFilterProperties filter)
        {
            return _rfDataViewModelRepository.GetItemAnalysePurchasesMultiPeriodViewModels(filter);
        }

        /// <summary>
        /// method to retreive the purchase register detail data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an RFCompositeDataModel for RFPurchaseRegisterDetailDataModel</returns>
        public static RFCompositeDataModel<RFPurchaseRegisterDetailDataModel> GetPurchaseRegisterDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPurchaseRegisterDetailViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the purchase register open item receipts data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFPurchaseRegisterOpenItemReceiptsDataModels</returns>
        public static IEnumerable<RFPurchaseRegisterOpenItemReceiptsDataModel> GetPurchaseRegisterOpenItemReceiptsViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetPurchaseRegisterOpenItemReceiptsViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the purchase bill transactions data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="sourceJournal">the source journal parameter</param>
        /// <param name="selectedCards">the filter status supplier names</param>
        /// <returns>an enumerable of RFPurchaseBillTransactionsDataModels</returns>
        public static IEnumerable<RFPurchaseBillTransactionsDataModel> GetPurchaseBillTransactionsViewModels(DateTime fromDate, DateTime toDate, int sourceJournal, IEnumerable<int> selectedCards)
        {
            // sourceJournal is a plain int here, unlike the nullable parameter on the sales
            // invoice transactions method. selectedCards is passed on as given, and null or empty
            // sequences are not replaced here.
            return _rfDataViewModelRepository.GetPurchaseBillTransactionsViewModels(fromDate, toDate, sourceJournal, selectedCards);
        }


        /// <summary>
        /// Method to retrieve the rfpurchasebilllist from the repo model
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFPurchaseBillTransactionsDataModel> GetPurchaseBillListViewModels()
        {
            return _rfDataViewModelRepository.GetPurchaseBillListViewModels();
        }

        /// <summary>
        /// method to retreive the supplier payments data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFSupplierPaymentsDataModels</returns>
        public static IEnumerable<RFSupplierPaymentsDataModel> GetSupplierPaymentsViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetSupplierPaymentsViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the supplier payment history data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="filterProperties"></param>
        /// <returns>an enumerable of RFSupplierPaymentHistoryDataModels</returns>
        public static IEnumerable<RFSupplierPaymentHistoryDataModel> GetSupplierPaymentHistoryViewModels(DateTime fromDate, DateTime toDate, RFSupplierPaymentHistoryFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetSupplierPaymentHistoryViewModels(fromDate, toDate, filterProperties);
        }

        /// <summary>
        /// method to retreive the payables ageing summary data model from the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="useInvoiceTerms">the use invoice terms flag</param>
        /// <param name="include0Balances">the include 0 balance flag</param>
        /// <returns>an enumerable of RFPayablesAgeingSummaryDataModels</returns>
        public static IEnumerable<RFPayablesAgeingSummaryDataModel> GetPayablesAgeingSummaryDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances)
        {
            return _rfDataViewModelRepository.GetPayablesAgeingSummaryDataModels(asOfDate, useInvoiceTerms, include0Balances);
        }

        /// <summary>
        /// method to retreive the payables ageing detail data model from the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="useInvoiceTerms">the use invoice terms flag</param>
        /// <param name="include0Balances">the include 0 balance flag</param>
        /// <returns>an enumerable of RFPayablesAgeingDetailDataModels</returns>
        public static IEnumerable<RFPayablesAgeingDetailDataModel> GetPayablesAgeingDetailDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances)
        {
            return _rfDataViewModelRepository.GetPayablesAgeingDetailDataModels(asOfDate, useInvoiceTerms, include0Balances);
        }


        /// <summary>
        /// method to retreive the payables ageing rec summary data model from the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="useInvoiceTerms">the use invoice terms flag</param>
        /// <param name="include0Balances">the include 0 balance flag</param>
        /// <returns>an enumerable of RFPayablesAgeingSummaryDataModels</returns>
        public static IEnumerable<RFPayablesAgeingSummaryDataModel> GetPayablesAgeingRecSummaryDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances)
        {
            return _rfDataViewModelRepository.GetPayablesAgeingRecSummaryDataModels(asOfDate, useInvoiceTerms, include0Balances);
        }

        /// <summary>
        /// method to retreive the list of payables Reconciliation Detail data
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="useInvoiceTerms">the use invoice terms flag</param>
        /// <param name="include0Balances">the include 0 balance flag</param>
        /// <returns>an enumerable of RFPayablesReconciliationDetailDataModel</returns>
        public static IEnumerable<RFPayablesReconciliationDetailDataModel> GetPayablesReconciliationDetailDataModels(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances)
        {
            return _rfDataViewModelRepository.GetPayablesReconciliationDetailDataModels(asOfDate, useInvoiceTerms, include0Balances);
        }
        public static IEnumerable<RFPayablesSummaryWithTaxDataModel> GetPayablesSummaryWithTaxDataModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetPayablesSummaryWithTaxDataModels(asOfDate);
        }

        /// <summary>
        /// method to retreive the customer sales report summary data from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="status">the customer sale report status</param>
        /// <returns>an enumerable of RFCustomerSaleSummaryDataModel</returns>
        public static IEnumerable<RFCustomerSaleSummaryDataModel> GetCustomerSaleSummaryViewModels(DateTime fromDate, DateTime toDate, VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales.SaleReportStatus status)
        {
            return _rfDataViewModelRepository.GetCustomerSaleSummaryViewModels(fromDate, toDate, status);
        }

        /// <summary>
        /// method to retreive the customer analyse sales report data from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFCustomerAnalyseSalesDataModels</returns>
        public static IEnumerable<RFCustomerAnalyseSalesDataModel> GetCustomerAnalyseSalesViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetCustomerAnalyseSalesViewModels(fromDate, toDate);
        }

        /// <summary> 
        /// method to retreive the customer analyse sales comparison data from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="selectedFromDate">the customer comparison from date</param>
        /// <param name="selectedToDate">the customer comparison to date</param>
        /// <returns>an enumerable of RFCustomerAnalyseSalesFYComparisonDataModels</returns>
        public static IEnumerable<RFCustomerAnalyseSalesFYComparisonDataModel> GetCustomerAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            return _rfDataViewModelRepository.GetCustomerAnalyseSalesFYComparisonViewModels(fromDate, toDate, selectedFromDate, selectedToDate);
        }

        /// <summary>
        /// method to retreive multi period customer ancalyse sales data from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFCustomerAnalyseSalesMultiPeriodDataModels</returns>
        public static IEnumerable<RFCustomerAnalyseSalesMultiPeriodDataModel> GetCustomerAnalyseSalesMultiPeriodViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetCustomerAnalyseSalesMultiPeriodViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the customer payment closed invoices data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an RFCompositeDataModel for RFCustomerPaymentClosedInvoicesDataModel</returns>
        public static RFCompositeDataModel<RFCustomerPaymentClosedInvoicesDataModel> GetCustomerPaymentClosedInvoicesViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetCustomerPaymentClosedInvoicesViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the customer ledger data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFCustomerLedgerDataModels</returns>
        public static IEnumerable<RFCustomerLedgerDataModel> GetCustomerLedgerViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetCustomerLedgerViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the customer sale detail data model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="status">the customer sale report status</param>
        /// <param name="salePersonList">the list of salespertons to filter</param>
        /// <param name="customerList">the list of customers to filter</param>
        /// <returns>an enumerable of RFCustomerSaleDetailDataModels</returns>
        public static IEnumerable<RFCustomerSaleDetailDataModel> GetCustomerSaleDetailViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status, IEnumerable<int> salePersonList, IEnumerable<int> customerList)
        {
            return _rfDataViewModelRepository.GetCustomerSaleDetailViewModels(fromDate, toDate, status, salePersonList, customerList);
        }
        
        /// <summary>
        /// method to retreive the price analysis data model from the repo
        /// </summary>
        /// <param name="filter">the rf price analysis filter properties</param>
        /// <returns>an enumerable of RFPriceAnalysisDataModels</returns>
        public static IEnumerable<RFPriceAnalysisDataModel> GetPriceAnalysisDataModels(RfPriceAnalysisFilterProperties filter)
        {
            return _rfDataViewModelRepository.GetPriceAnalysisDataModels(filter);
        }

        /// <summary>
        /// method to retreive the activity summary data models from the repo
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFActivitySummaryDataModel> GetActivitySummaryDataModels()
        {
            return _rfDataViewModelRepository.GetActivitySummaryDataModels();
        }

        /// <summary>
        /// method to retrieve the activity status filter data model from repo
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFActivityFilterDataModel> GetActivityFilterDataModels()
        {
            return _rfDataViewModelRepository.GetActivityFilterDataModels();
        }

        public static IEnumerable<RFUserAuditSummaryDataModel> GetUserAuditSummaryViewModels(DateTime dateFrom, DateTime dateTo)
        {
            return _rfDataViewModelRepository.GetUserAuditSummaryViewModels(dateFrom, dateTo);
        }

        public static IEnumerable<RFExceptionsPayablesReconciliationDataModel> GetExceptionsPayablesReconciliationViewModels(DateTime asOfDate, Period13Options period13Option)
        {
            return _rfDataViewModelRepository.GetExceptionsPayablesReconciliationViewModels(asOfDate, period13Option);
        }

        /// <summary>
        /// method to retreive the payables reconciliation parent data models from the repo 
        /// </summary>
        /// <returns></returns>
        public static RFExceptionsPayablesReconciliationParentDataModel GetExceptionsPayablesReconciliationParentViewModel(DateTime asOfDate, Period13Options period13Option)
        {
            return _rfDataViewModelRepository.GetExceptionsPayablesReconciliationParentViewModel(asOfDate, period13Option);
        }

        /// <summary>
        /// calling the rfdatamodel to get the Receivables Reconciliation data
        /// </summary>
        /// <param name="asOfDate">the as of the date</param>
        /// <param name="period13Option">the controller for 13th period</param>
        /// <returns>an enumerable list of RFExceptionsReceivablesReconciliationDataModel</returns>
        public static IEnumerable<RFExceptionsReceivablesReconciliationDataModel> GetExceptionsReceivablesReconciliationViewModels(DateTime asOfDate, Period13Options period13Option)
        {
            return _rfDataViewModelRepository.GetExceptionsReceivablesReconciliationViewModels(asOfDate, period13Option);
        }

        
        /// <summary>
        /// method to retreive the Receivables Reconciliation Parent data models from the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <returns></returns>
        public static RFExceptionsReceivablesReconciliationParentDataModel GetExceptionsReceivablesReconciliationParentViewModel(DateTime asOfDate, Period13Options period13Option)
        {
            return _rfDataViewModelRepository.GetExceptionsReceivablesReconciliationParentViewModel(asOfDate, period13Option);
        }

        /// <summary>
        /// calling method to Tax Code Reconciliation data from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the account history option filter</param>
        /// <returns>an enumerable of RFExceptionsTaxCodeReconciliationDataModels</returns>
        public static IEnumerable<RFExceptionsTaxCodeReconciliationDataModel> GetExceptionsTaxCodeReconciliationViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetExceptionsTaxCodeReconciliationViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the payroll liabilities reconciliation data model from the repo
        /// </summary>
        /// <param name="toDate">the to date</param>
        /// <param name="period13Options">the 13th preiod option flag</param>
        /// <returns>an enumerable of RFExceptionsPayrollLiabilitiesReconciliationDataModels</returns>
        public static IEnumerable<RFExceptionsPayrollLiabilitiesReconciliationDataModel> GetExceptionsPayrollLiabilitiesReconciliationDataModel(DateTime toDate, Period13Options period13Options)
        {
            return _rfDataViewModelRepository.GetExceptionsPayrollLiabilitiesReconciliationDataModel(toDate, period13Options);
        }

        /// <summary>
        /// method to retreive the inventory value reconciliation data model from the repo
        /// </summary>
        /// <param name="asAt">the as of date</param>
        /// <param name="option">the 13th preiod option flag</param>
        /// <returns>an enumerable of RFExceptionsInventoryValueReconciliationDataModels</returns>
        public static IEnumerable<RFExceptionsInventoryValueReconciliationDataModel> GetExceptionsInventoryValueReconciliationViewModels(DateTime asAt, Period13Options option)
        {
            return _rfDataViewModelRepository.GetExceptionsInventoryValueReconciliationViewModels(asAt, option);
        }

        /// <summary>
        /// method to retreive the inventory value reconciliation parent view model
        /// </summary>
        /// <param name="accountRecordId">the account record id</param>
        /// <param name="asAt">the as of date</param>
        /// <param name="option">the 13th preiod option flag</param>
        /// <returns>the inventory value reconciliation parent view model</returns>
        public static RFExceptionsInventoryValueReconciliationParentDataModel GetExceptionsInventoryValueReconciliationParentViewModel(int? accountRecordId, DateTime asAt , Period13Options option)
        {
            // accountRecordId is nullable and forwarded unchanged.
            return _rfDataViewModelRepository.GetExceptionsInventoryValueReconciliationParentViewModel(accountRecordId, asAt, option);
        }

        /// <summary>
        /// method to retreive the tax code exceptions cash model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date date</param>
        /// <param name="transactionType">the transaction type</param>
        /// <param name="option">the 13th period option</param>
        /// <returns>RFTaxCodeExceptionsDataModel</returns>
        public static IEnumerable<RFTaxCodeExceptionsDataModel> GetTaxCodeExceptionsCashViewModels(DateTime fromDate, DateTime toDate, int transactionType, Period13Options option)
        {
            return _rfDataViewModelRepository.GetTaxCodeExceptionsCashViewModels(fromDate, toDate, transactionType, option);
        }
        /// <summary>
        /// method to retrieve tax code exceptions invoice model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="transactionType">the transaction type</param>
        /// <param name="status">the statu filter</param>
        /// <param name="defaultCodeType">the default code type</param>
        /// <returns>RFTaxCodeExceptionsInvoiceDataModel</returns>
        public static IEnumerable<RFTaxCodeExceptionsInvoiceDataModel> GetTaxCodeExceptionsInvoiceViewModels(DateTime fromDate, DateTime toDate, int transactionType, SalePurchaseReportStatus status, int defaultCodeType)
        {
            return _rfDataViewModelRepository.GetTaxCodeExceptionsInvoiceViewModels(fromDate, toDate, transactionType, status, defaultCodeType);
        }

        /// <summary>
        /// method to retreive the Report Card filter Data model from the repo
        /// </summary>
        /// <param name="identifier">the identifier string</param>
        /// <param name="postcodeFrom">the post code from string</param>
        /// <param name="postcodeTo">the post code to string</param>
        /// <param name="lastContactedBefore">the last contact before</param>
        /// <param name="recontactedOn">the recontact by date</param>
        /// <param name="cardType">the optional card type</param>
        /// <returns>an enumerable of card filter datamodels</returns>
        public static IEnumerable<RFCardDataModel> GetReportCardFilters(string identifier, string postcodeFrom, string postcodeTo, DateTime? lastContactedBefore, DateTime? recontactedOn, CardType? cardType)
        {
            return _rfDataViewModelRepository.GetReportCardFilters(identifier, postcodeFrom, postcodeTo, lastContactedBefore, recontactedOn, cardType);
        }

        public static RFCardDataModel GetCardListSummaryViewModel(int cardID)
        {
            // Takes a single card id and returns one model. The GetCardListSummaryViewModels
            // overloads take sequences of ids.
            return _rfDataViewModelRepository.GetCardListSummaryViewModel(cardID);
        }

        /// <summary>
        /// method to get the card list summary view model using card type and cardids
        /// </summary>
        /// <param name="cardIds">the cardids</param>
        /// <param name="recontactBy">the recontact by date</param>
        /// <param name="lastContactBefore">the last contact before date</param>
        /// <param name="type">the card type</param>
        /// <returns></returns>
        
        public static RFCompositeDataModel<RFCardDataModel> GetCardListSummaryViewModels(IEnumerable<int> cardIds, DateTime? recontactBy, DateTime? lastContactBefore, CardType type)
        {
            // This overload requires a CardType and returns a composite model. The overload below
            // takes a nullable search flag and no card type, and returns a plain sequence.
            return _rfDataViewModelRepository.GetCardListSummaryViewModels(cardIds, recontactBy, lastContactBefore, type);
        }

        /// <summary>
        /// method to retreive the card list summary from the repo
        /// </summary>
        /// <param name="cardIds">the card ids</param>
        /// <returns>the enumerable object of cardlist card summary datamodels</returns>
        public static IEnumerable<RFCardDataModel> GetCardListSummaryViewModels(bool? searchCustomersById, IEnumerable<int> cardIds, DateTime? recontactBy, DateTime? lastContactBefore)
        {
            // Differs from the overload above by a leading nullable search flag and no card type,
            // and returns a plain sequence rather than a composite model.
            return _rfDataViewModelRepository.GetCardListSummaryViewModels(searchCustomersById, cardIds, recontactBy, lastContactBefore);
        }

        /// <summary>
        /// method to retreive the card list detail from the repo
        /// </summary>
        /// <param name="cardType">the card type</param>
        /// <param name="cardIds">the card ids</param>
        /// <returns>an enumerable of cardlist card detail datamodels</returns>
        public static IEnumerable<RFCardDetailDataModel> GetCardListDetailViewModels(CardType? cardType, IEnumerable<int> cardIds )
        {
            return _rfDataViewModelRepository.GetCardListDetailViewModels(cardType, cardIds);
        }

        /// <summary>
        /// method to retreive the gis card data model from the repo
        /// </summary>
        /// <param name="cardIds">the card ids</param>
        /// <returns>an enumerable of cardlist card gis card datamodels</returns>
        public static IEnumerable<RFGISCardDataModel> GetGISCardListViewModels(IEnumerable<int> cardIds)
        {
            return _rfDataViewModelRepository.GetGISCardListViewModels(cardIds);
        }

        /// <summary>
        /// method to retreive the category balance sheet datamodels from the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="financialYearFilterType">the year filter type</param>
        /// <param name="categoriesList">the categories filter list</param>
        /// <param name="isConsolidated">the consolidated option flag</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFCategoriesBalanceSheetDataModels</returns>
        public static IEnumerable<RFCategoriesBalanceSheetDataModel> GetCategoriesBalanceSheet(DateTime asOfDate, int financialYearFilterType, IEnumerable<int> categoriesList, bool isConsolidated, Period13Options option)
        {
            return _rfDataViewModelRepository.GetCategoriesBalanceSheet(asOfDate, financialYearFilterType, categoriesList, isConsolidated, option);
        }

        /// <summary>
        /// method to retreive the category profit and loss datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="financialYearFilterType">the year filter type</param>
        /// <param name="categoriesList">the categories filter list</param>
        /// <param name="isConsolidated">the consolidated option flag</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFCategoriesProfitAndLossDataModel</returns>
        public static IEnumerable<RFCategoriesProfitAndLossDataModel> GetCategoriesProfitAndLoss(DateTime fromDate, DateTime toDate, int financialYearFilterType, IEnumerable<int> categoriesList, bool isConsolidated, Period13Options option)
        {
            return _rfDataViewModelRepository.GetCategoriesProfitAndLoss(fromDate, toDate, financialYearFilterType, categoriesList, isConsolidated, option);
        }

        /// <summary>
        /// method to retreive the categories activity detail datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="period13Option">the 13th period option flag</param>
        /// <param name="CardsFilter">the cards filter list</param>
        /// <returns>An enumerable of RFCategoriesActivityDetailDataModels</returns>
        public static IEnumerable<RFCategoriesActivityDetailDataModel> GetCategoriesActivityDetail(DateTime fromDate, DateTime toDate, Period13Options period13Option, IEnumerable<int> CardsFilter)
        {
            return _rfDataViewModelRepository.GetCategoriesActivityDetail(fromDate, toDate, period13Option, CardsFilter);
        }

        /// <summary>
        /// method to retreive the categories general ledger detail datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="period13Option">the 13th preiod option flag</param>
        /// <param name="CardsFilter">the cards filter list</param>
        /// <param name="v19MigrationCutOffDate">the 19migration cutoff date</param>
        /// <returns>an enumerable of RFCategoriesGeneralLedgerDetailDataModels</returns>
        public static IEnumerable<RFCategoriesGeneralLedgerDetailDataModel> GetCategoriesGeneralLedgerDetail(DateTime fromDate, DateTime toDate, Period13Options period13Option, IEnumerable<int> CardsFilter, DateTime? v19MigrationCutOffDate)
        {
            return _rfDataViewModelRepository.GetCategoriesGeneralLedgerDetail(fromDate, toDate, period13Option, CardsFilter, v19MigrationCutOffDate);
        }

        /// <summary>
        /// method to retreive the categories general ledger summary datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th preiod option flag</param>
        /// <param name="transactionMode">the transaction mode optional value</param>
        /// <param name="jobsFilter">the jobs filter lsit</param>
        /// <param name="accountsFilter">the accounts filter list</param>
        /// <param name="cardsFilter">the cards filter list</param>
        /// <param name="sourceJournal">the source journal id</param>
        /// <param name="amountFilterFrom">the optional filter from amount</param>
        /// <param name="amountFilterTo">the optional filter to amount</param>
        /// <param name="idFilterFrom">the id optional filter from</param>
        /// <param name="idFilterTo">the id optional filter to</param>
        /// <param name="memoPayee">the memo filter string</param>
        /// <param name="sessionDateFrom">the optional session date filter from</param>
        /// <param name="sessionDateTo">the optional session date filter to</param>
        /// <param name="categoriesFilter">the categories filter</param>
        /// <returns>an enumerable of RFCategoriesGeneralLedgerSummaryDataModels</returns>
        public static IEnumerable<RFCategoriesGeneralLedgerSummaryDataModel> GetCategoriesGeneralLedgerSummary(DateTime fromDate, DateTime toDate, Period13Options option, int? transactionMode, IEnumerable<int> jobsFilter, IEnumerable<int> accountsFilter, IEnumerable<int> cardsFilter, int? sourceJournal, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string memoPayee, DateTime? sessionDateFrom, DateTime? sessionDateTo, IEnumerable<int> categoriesFilter)
        {
            return _rfDataViewModelRepository.GetCategoriesGeneralLedgerSummary(fromDate, toDate, option, transactionMode, jobsFilter, accountsFilter, cardsFilter, sourceJournal, amountFilterFrom, amountFilterTo, idFilterFrom, idFilterTo, memoPayee, sessionDateFrom, sessionDateTo, categoriesFilter);
        }

        /// <summary>
        /// method to retreieve the category list datamodels from the repo
        /// </summary>
        /// <returns>an enumerable of RFCategoryListDataModels</returns>
        public static IEnumerable<RFCategoryListDataModel> GetCategoryListViewModels()
        {
            return _rfDataViewModelRepository.GetCategoryListViewModels();
        }

        /// <summary>
        /// method to retrieve the categories lookup list datamodels from the repo
        /// </summary>
        /// <returns>an enumerable of RFCategoryLookupDataModels</returns>
        public static IEnumerable<RFCategoryLookupDataModel> GetCategoryLookupListViewModels()
        {
            return _rfDataViewModelRepository.GetCategoryLookupListViewModels();
        }

        /// <summary>
        /// method to retreive the category transactions datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="period13Option">the 13th period option flag</param>
        /// <param name="sourceJournalType">the source journal id</param>
        /// <param name="isConsolidated">the option consolidation flag</param>
        /// <param name="category">the category filter list</param>
        /// <returns>an enumerable of RFCategoryTransactionsDataModels</returns>
        public static IEnumerable<RFCategoryTransactionsDataModel> GetCategoryTransactionsViewModels(DateTime fromDate, DateTime toDate, Period13Options period13Option, int? sourceJournalType, bool isConsolidated, IEnumerable<int> category)
        {
            return _rfDataViewModelRepository.GetCategoryTransactionsViewModels(fromDate, toDate, period13Option, sourceJournalType, isConsolidated, category);
        }

        /// <summary>
        /// method to retreive the card addresses from the repo
        /// </summary>
        /// <returns>an enumerable of RFCardAddressesDataModel</returns>
        public static IEnumerable<RFCardAddressesDataModel> GetCardAddressesViewModels()
        {
            return _rfDataViewModelRepository.GetCardAddressesViewModels();
        }

        /// <summary>
        /// method to retreive the card identifier from the repo
        /// </summary>
        /// <returns>an enumerable of RFCardIdentifierDataModel</returns>
        public static IEnumerable<RFCardIdentifierDataModel> GetCardIdentifierViewModels()
        {
            return _rfDataViewModelRepository.GetCardIdentifierViewModels();
        }

        /// <summary>
        /// method to retreive the card identifier rpt from the repo
        /// </summary>
        /// <returns>an enumerable of RFCardIdentifierDataModel</returns>
        public static IEnumerable<RFCardIdentifierDataModel> GetCardIdentifierRptViewModels()
        {
            return _rfDataViewModelRepository.GetCardIdentifierRptViewModels();
        }

        /// <summary>
        /// method to retreive the card transactions datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="sourceJournalType">the source journal id</param>
        /// <returns>an enumerable of RFCardTransactionsDataModels</returns>
        public static IEnumerable<RFCardTransactionsDataModel> GetCardTransactionsViewModels(DateTime fromDate, DateTime toDate, int? sourceJournalType)
        {
            return _rfDataViewModelRepository.GetCardTransactionsViewModels(fromDate, toDate, sourceJournalType);
        }

        /// <summary>
        /// method to retreive the Default Accounts list datamodels from the repo
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFDefaultAccountsListDataModel> GetDefaultAccountsListViewModels()
        {
            return _rfDataViewModelRepository.GetDefaultAccountsListViewModels();
        }

        /// <summary>
        /// method to retreive the GST summary accrual datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="p13Option">the 13th period option flag</param>
        /// <param name="taxCodeList">the tax codes list</param>
        /// <returns>an enumerable of RFGstSummaryDataModels</returns>
        public static IEnumerable<RFGstSummaryDataModel> GetGstSummaryAccrualList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            return _rfDataViewModelRepository.GetGstSummaryAccrualList(fromDate, toDate, p13Option, taxCodeList);
        }

        /// <summary>
        /// method to retreieve the GST summary cash datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="p13Option">the 13th period option flag</param>
        /// <param name="taxCodeList">the tax codes list</param>
        /// <returns>an enumerable of RFGstSummaryDataModels</returns>
        public static IEnumerable<RFGstSummaryDataModel> GetGstSummaryCashList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            return _rfDataViewModelRepository.GetGstSummaryCashList(fromDate, toDate, p13Option, taxCodeList);
        }

        /// <summary>
        /// method to retrieve the Gst Detail accrual datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="p13Option">the 13th preiod option flag</param>
        /// <param name="taxCodeList">the tax codes list</param>
        /// <returns>an enumerable of RFGstDetailDataModels</returns>
        public static IEnumerable<RFGstDetailDataModel> GetGstDetailAccrualList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            return _rfDataViewModelRepository.GetGstDetailAccrualList(fromDate, toDate, p13Option, taxCodeList);
        }

        /// <summary>
        /// method to retreive the GST detail cash datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="p13Option">the 13th preiod option flag</param>
        /// <param name="taxCodeList">the tax codes list</param>
        /// <returns>an enumerable of RFGstDetailDataModels</returns>
        public static IEnumerable<RFGstDetailDataModel> GetGstDetailCashList(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList)
        {
            return _rfDataViewModelRepository.GetGstDetailCashList(fromDate, toDate, p13Option, taxCodeList);
        }

        /// <summary>
        /// method to retreive the GST detail crebit and debit notes datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="p13Option">the 13th preiod option flag</param>
        /// <returns>an enumerable of RFGstDetailDebitNotesAndCreditNotesDataModels</returns>
        public static IEnumerable<RFGstDetailDebitNotesAndCreditNotesDataModel> GetGstDetailDebitNotesAndCreditNotesList(DateTime fromDate, DateTime toDate, Period13Options p13Option)
        {
            return _rfDataViewModelRepository.GetGstDetailDebitNotesAndCreditNotesList(fromDate, toDate, p13Option);
        }

        /// <summary>
        /// method to retreive the GST Adjustment datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="p13Option">the 13th preiod option flag</param>
        /// <param name="isSale">the isSale flag</param>
        /// <returns>an enumerable of RFGstAdjustmentDataModels</returns>
        public static IEnumerable<RFGstAdjustmentDataModel> GetGstAdjustmentList(DateTime fromDate, DateTime toDate, Period13Options p13Option, bool isSale)
        {
            return _rfDataViewModelRepository.GetGstAdjustmentList(fromDate, toDate, p13Option, isSale);
        }

        /// <summary>
        /// method to retreive the gst summary cash datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="taxCodeId">the tax code id</param>
        /// <returns>an enumerable of RFGstSummaryCashDataModels</returns>
        public static IEnumerable<RFGstSummaryCashDataModel> GetRFGstSummaryCashDataModels(System.DateTime fromDate, System.DateTime toDate, int taxCodeId)
        {
            return _rfDataViewModelRepository.GetRFGstSummaryCashDataModels(fromDate, toDate, taxCodeId);
        }

        /// <summary>
        /// method to retreive the gst summary cash datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="taxCodeIds">the collection of tax code ids</param>
        /// <returns>a dictionary of tax code ids, and a collection of the corresponding series of RFGstSummaryCashDataModels</returns>
        public static Dictionary<int, IEnumerable<RFGstSummaryCashDataModel>> GetRFGstSummaryCashDataModels(System.DateTime fromDate, System.DateTime toDate, int[] taxCodeIds)
        {
            // The array overload returns a dictionary keyed by tax code id, with one sequence per
            // id. The single-id overload above returns only that id's sequence. Duplicate ids in
            // the array are passed on unchanged.
            return _rfDataViewModelRepository.GetRFGstSummaryCashDataModels(fromDate, toDate, taxCodeIds);
        }

        /// <summary>
        /// method to retreive the tax link accounts list datamodels from the repo
        /// </summary>
        /// <returns>an enumerable of RFTaxLinkedAccountDataModel</returns>
        public static IEnumerable<RFTaxLinkedAccountDataModel> GetTaxLinkedAccountViewModels()
        {
            return _rfDataViewModelRepository.GetTaxLinkedAccountViewModels();
        }

        /// <summary>
        /// method to retreive the tax information reconciliaition summary datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th perion optin flag</param>
        /// <returns>an enumerable of RFTaxInformationReconciliationSummaryDataModels</returns>
        public static IEnumerable<RFTaxInformationReconciliationSummaryDataModel> GetTaxInformationReconciliationSummaryViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetTaxInformationReconciliationSummaryViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the tax information reconciliation detail datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th perion optin flag</param>
        /// <returns>an enumerable of RFTaxInformationReconciliationDetailDataModels</returns>
        public static IEnumerable<RFTaxInformationReconciliationDetailDataModel> GetTaxInformationReconciliationDetailViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetTaxInformationReconciliationDetailViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the tax codes amount variance datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th perion optin flag</param>
        /// <returns>an enumerable of RFTaxAmountVarianceDataModels</returns>
        public static IEnumerable<RFTaxAmountVarianceDataModel> GetTaxAmountVarianceViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetTaxAmountVarianceViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the transaction tax codes model from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <param name="journalType">the source journal id</param>
        /// <returns>an enumerable of RFTransactionTaxCodesDataModels</returns>
        public static IEnumerable<RFTransactionTaxCodesDataModel> GetTransactionTaxCodesViewModels(DateTime fromDate, DateTime toDate , Period13Options option, int? journalType)
        {
            return _rfDataViewModelRepository.GetTransactionTaxCodesViewModels(fromDate, toDate,option, journalType);
        }

        /// <summary>
        /// method to retreive the transaction tax codes parent datamodels from the repo
        /// </summary>
        /// <param name="RecId">the record id</param>
        /// <returns></returns>
        public static RFTransactionTaxCodesParentDataModel GetTransactionTaxCodesParentViewModels(int RecId)
        {
            return _rfDataViewModelRepository.GetTransactionTaxCodesParentViewModels(RecId);
        }

        /// <summary>
        /// method to retreive the current user preferences
        /// </summary>
        /// <returns>the User Preferences service</returns>
        public static IUIUserPreferences GetCurrentUserPreferences()
        {
            return _rfDataViewModelRepository.GetCurrentUserPreferences();
        }

        /// <summary>
        /// method to retreive the users from teh repo
        /// </summary>
        /// <returns>a collection of users datamodels</returns>
        public static IEnumerable<RFUserDataModel> GetUserViewModels()
        {
            return _rfDataViewModelRepository.GetUserViewModels();
        }

        /// <summary>
        /// method to retreive the tax code summary data models from the repo
        /// </summary>
        /// <returns>aan enumerable collection of taxcodesummary datamodels</returns>
        public static IEnumerable<RFTaxCodeSummaryDataModel> GetTaxCodeSummaryDataModels()
        {
            return _rfDataViewModelRepository.GetTaxCodeSummaryDataModels();
        }

        /// <summary>
        /// method to retrieve the electronic payments data models from the repo
        /// </summary>
        /// <param name="dateFrom">the from date</param>
        /// <param name="dateTo">the to date</param>
        /// <returns>an enumerable collection of RFElectronicPaymentsDataModels</returns>
        public static IEnumerable<RFElectronicPaymentsDataModel> GetElectronicPayments(DateTime dateFrom, DateTime dateTo)
        {
            return _rfDataViewModelRepository.GetElectronicPayments(dateFrom, dateTo);
        }

        /// <summary>
        /// method to retrieve the uprocessed electronic payments data models from the repo
        /// </summary>
        /// <param name="asOfDate">the as of parameter</param>
        /// <returns>an enumerable of RFUnprocessedElectronicPaymentsDataModels</returns>
        public static IEnumerable<RFUnprocessedElectronicPaymentsDataModel> GetUnprocessElectronicPayment(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetUnprocessElectronicPayment(asOfDate);
        }

        /// <summary>
        /// method to retreive the reconciliation datamodels from the repo
        /// </summary>
        /// <param name="accountIds">the collection account ids to filter</param>
        /// <param name="asOfDate">the as of date</param>
        /// <param name="printFromUI">are we retrieving this information for printng from the UI grid</param>
        /// <returns>an enumerable of RFReconciliationDataModels</returns>
        public static IEnumerable<RFReconciliationDataModel> GetReconciliation(IEnumerable<int> accountIds, DateTime asOfDate, Boolean printFromUI)
        {
            return _rfDataViewModelRepository.GetReconciliation(accountIds, asOfDate, printFromUI);
        }

        /// <summary>
        /// method to retreive the transaction as of date for the given account from the repo
        /// </summary>
        /// <param name="accountId">the account id</param>
        /// <returns>an enumerable of the available transaction dates</returns>
        public static IEnumerable<DateTime> GetTransactionDate(int accountId)
        {
            return _rfDataViewModelRepository.GetTransactionDate(accountId);
        }

        public static IEnumerable<RFMPowerBankAccountDataModel> GetMPowerBankAccount()
        {
            return _rfDataViewModelRepository.GetMPowerBankAccount();
        }

        /// <summary>
        /// method to retreive the undeposited funds datamodels form the repo
        /// </summary>
        /// <param name="asOfDate">the as of date</param>
        /// <returns>an enumerable of the RFUndepositedFundsDataModels</returns>
        public static IEnumerable<RFUndepositedFundsDataModel> GetUndepositedFundsViewModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetUndepositedFundsViewModels(asOfDate);
        }

        /// <summary>
        /// method to retreive the transaction journal datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="journalType">the journal type</param>
        /// <param name="period13Option">the 13th period option flag</param>
        /// <param name="isDisbursement">the diburesement filter option flag</param>
        /// <returns>an enumerable of RFTransactionJournalDataModels</returns>
        public static IEnumerable<RFTransactionJournalDataModel> GetTransactionJournalViewModels(DateTime? fromDate, DateTime? toDate, int? journalType, Period13Options period13Option, bool? isDisbursement)
        {
            // Every filter except the 13th-period option is nullable and forwarded as is,
            // including null dates.
            return _rfDataViewModelRepository.GetTransactionJournalViewModels(fromDate, toDate, journalType, period13Option, isDisbursement);
        }

        /// <summary>
        /// method to retreive the journals data models from the repo
        /// </summary>
        /// <param name="RecID">the recid</param>
        /// <param name="SourceJournal">the source journal id</param>
        /// <returns></returns>
        public static RFJournalsDataModel GetJournalsViewModels(int RecID, int SourceJournal)
        {
            return _rfDataViewModelRepository.GetJournalsViewModels(RecID, SourceJournal);
        }

        /// <summary>
        /// method to retreieve the year to date datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFProfitAndLossYearToDateDataModels</returns>
        public static IEnumerable<RFProfitAndLossYearToDateDataModel> GetProfitAndLossYearToDateViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetProfitAndLossYearToDateViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the profit and loss last year datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFProfitAndLossLastYearDataModels</returns>
        public static IEnumerable<RFProfitAndLossLastYearDataModel> GetProfitAndLossLastYearViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetProfitAndLossLastYearViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retrieve the profit and loss figures as a percentage from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFProfitAndLossPercentSalesAnalysisDataModels</returns>
        public static IEnumerable<RFProfitAndLossPercentSalesAnalysisDataModel> GetProfitAndLossPercentSalesAnalysisViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetProfitAndLossPercentSalesAnalysisViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the profit and loss multi period spreadsheet view models
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFProfitAndLossMultiPeriodSpreadsheetDataModels</returns>
        public static IEnumerable<RFProfitAndLossMultiPeriodSpreadsheetDataModel> GetProfitAndLossMultiPeriodSpreadsheetViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetProfitAndLossMultiPeriodSpreadsheetViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreieve the list of account histories from the repo 
        /// </summary>
        /// <returns>an enumerable of RFAccountHistoryDataModels</returns>
        public static IEnumerable<RFAccountHistoryDataModel> GetAccountHistoryViewModels()
        {
            return _rfDataViewModelRepository.GetAccountHistoryViewModels();
        }

        /// <summary>
        /// method to retreive the list of items register detail from the repo
        /// </summary>
        /// <param name="filter">the filter specifications for item registry</param>
        /// <returns></returns>
        public static IEnumerable<RFItemsRegisterDetailDataModel> GetItemsRegisterDetailViewModels(RfItemRegisterDetailsFilterProperties filter)
        {
            return _rfDataViewModelRepository.GetItemsRegisterDetailViewModels(filter);
        }

        /// <summary>
        /// method to retreive the list of item register summaries from the repo
        /// </summary>
        /// <param name="filter">the filter specifications for item summary</param>
        /// <returns>an enumerable of the available items register summaries</returns>
        public static IEnumerable<RFItemsRegisterSummaryDataModel> GetItemsRegisterSummaryViewModels(RfItemRegisterSummaryFilterProperties filter)
        {
            return _rfDataViewModelRepository.GetItemsRegisterSummaryViewModels(filter);
        }

        /// <summary>
        /// method to retreive the analyse inventory summary from the repo
        /// </summary>
        /// <param name="filterProperties">the filter specifications for analyse inventory summary</param>
        /// <returns>the composite model of the inventory summary</returns>
        public static RFAnalyseInventorySummaryCompositeDataModel GetAnalyseInventorySummaryViewModels(RfAnalyseInventorySummaryFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetAnalyseInventorySummaryViewModels(filterProperties);
        }

        /// <summary>
        /// method to retreive the analyse inventory detail from the repo
        /// </summary>
        /// <returns></returns>
        public static RFAnalyseInventoryDetailCompositeModel GetAnalyseInventoryDetailViewModels()
        {
            return _rfDataViewModelRepository.GetAnalyseInventoryDetailViewModels();
        }

        /// <summary>
        /// method to retreive the price list summary from the repo
        /// </summary>
        /// <returns>an enumerable of the available price list summary  </returns>
        public static IEnumerable<RFPriceListSummaryDataModel> GetPriceListSummaryViewModels()
        {
            return _rfDataViewModelRepository.GetPriceListSummaryViewModels();
        }

        /// <summary>
        /// method to retreive the price list detail from the repo
        /// </summary>
        /// <returns>an enumerable of the available price list detail</returns>
        public static IEnumerable<RFPriceListDetailDataModel> GetPriceListDetailViewModels()
        {
            return _rfDataViewModelRepository.GetPriceListDetailViewModels();
        }

        /// <summary>
        /// method to retreive the composite items list summary from the repo
        /// </summary>
        /// <param name="filterProperties">the filter properties for the report list summary</param>
        /// <returns>the composite item list summary model</returns>
        public static RFItemsListSummaryCompositeDataModel GetItemsListSummaryViewModels(RfItemListSummaryFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetItemsListSummaryViewModels(filterProperties);
        }

        /// <summary>
        /// method to retreive the item transactions from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="sourceJournal">the source journal id</param>
        /// <param name="p13Option">the 13th period option</param>
        /// <returns>an enumerable of the available item transations</returns>
        public static IEnumerable<RFItemTransactionsDataModel> GetItemTransactionsViewModels(DateTime fromDate, DateTime toDate, int sourceJournal, Period13Options p13Option, RfItemFilterGroup itemFilterGroup)
        {
            // Packs the separate arguments into a single filter object, because the repository
            // method takes one argument. Each parameter is mapped to the property of the same
            // meaning, and initializer order has no effect. Nothing is checked here: a fromDate
            // later than toDate, or a null itemFilterGroup, reaches the repository as given.
            return _rfDataViewModelRepository.GetItemTransactionsViewModels(new RfInventoryItemTransactionsFilterProperties
                {
                    FromDate = fromDate,
                    P13Option = p13Option,
                    SourceJournal = sourceJournal,
                    ToDate = toDate,
                    FilterGroup = itemFilterGroup
                });
        }

        /// <summary>
        /// method to retreive the session dtaa from the repo
        /// </summary>
        /// <param name="sessionId">the session id</param>
        /// <returns></returns>
        public static IEnumerable<RFSessionDataModel> GetSessionViewModels(int sessionId)
        {
            return _rfDataViewModelRepository.GetSessionViewModels(sessionId);
        }
        /// <summary>
        /// method to retreive the current fiscal year
        /// </summary>
        /// <returns></returns>
        public static int GetFiscalYear()
        {
            // Parameterless overload. GetFiscalYear(DateTime) further up takes the date to
            // classify instead.
            return _rfDataViewModelRepository.GetFiscalYear();
        }

        /// <summary>
        /// method to retreive the card histiory datamodels from the repo
        /// </summary>
        /// <param name="cardType"></param>
        /// <returns></returns>
        public static IEnumerable<RFCardHistoryDataModel> GetCardHistoryViewModels(CardType cardType)
        {
            return _rfDataViewModelRepository.GetCardHistoryViewModels(cardType);
        }

        /// <summary>
        /// method to retreive the list of jobs history view models
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFJobsHistoryDataModel> GetJobsHistoryViewModels()
        {
            return _rfDataViewModelRepository.GetJobsHistoryViewModels();
        }

        /// <summary>
        /// method to retrieve the jobs budget history view models
        /// </summary>
        /// <param name="jobIds"></param>
        /// <returns></returns>
        public static IEnumerable<RFJobsBudgetHistoryDataModel> GetJobsBudgetHistoryViewModels(string jobIds)
        {
            // Job ids arrive as a single string and are forwarded unparsed; any splitting happens
            // in the repository.
            return _rfDataViewModelRepository.GetJobsBudgetHistoryViewModels(jobIds);
        }

        /// <summary>
        /// method to retreive the list of job transactions from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="p13Option">the select 13th period option</param>
        /// <param name="includeBalanceSheetAccounts">true for including balancesheets, else false</param>
        /// <returns>an enumerable of the available job transactions</returns>
        public static IEnumerable<RFJobTransactionsDataModel> GetJobTransactionsViewModels(System.DateTime fromDate, System.DateTime toDate, Period13Options p13Option, bool includeBalanceSheetAccounts)
        {
            return _rfDataViewModelRepository.GetJobTransactionsViewModels(fromDate, toDate, p13Option, includeBalanceSheetAccounts);
        }

        /// <summary>
        /// method to retreive the list of items sales history from the repo
        /// </summary>
        /// <param name="filterProperties">teh filter specifications for the items sales history</param>
        /// <returns>an enumerable of the available items sales histories</returns>
        public static IEnumerable<RFItemsSalesHistoryDataModel> GetItemsSalesHistoryViewModels(RfItemSalesHistoryFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetItemsSalesHistoryViewModels(filterProperties);
        }

        /// <summary>
        /// method retreive the profit and loss multi period budget spreadsheet from the repo
        /// </summary>
        /// <param name="asAt">the as at date</param>
        /// <returns></returns>
        public static IEnumerable<RFProfitAndLossMultiPeriodBudgetSpreadsheetDataModel> GetProfitAndLossMultiPeriodBudgetSpreadsheetViewModels(DateTime asAt)
        {
            return _rfDataViewModelRepository.GetProfitAndLossMultiPeriodBudgetSpreadsheetViewModels(asAt);
        }

        /// <summary>
        /// method to retreive the profit and loss cash from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option</param>
        /// <returns>an enumerable of the available profit and loss cash</returns>
        public static IEnumerable<RFProfitAndLossAccrualDataModel> GetProfitAndLossCash(System.DateTime fromDate, System.DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetProfitAndLossCash(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the balance sheet from the repo
        /// </summary>
        /// <param name="asOfDate">the as at date</param>
        /// <param name="option">the 13th period option</param>
        /// <returns>an enumerable of the available balance sheets</returns>
        public static IEnumerable<RFBalanceSheetDataModel> GetBalanceSheetViewModels(DateTime asOfDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetBalanceSheetViewModels(asOfDate, option);
        }

        /// <summary>
        /// method to retreive the balance sheet multi period spreadsheet from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to dtae</param>
        /// <returns>an enumerable of the avialble multi period spreadsheets</returns>
        public static IEnumerable<RFBalanceSheetMultiPeriodSpreadsheetDataModel> GetBalanceSheetMultiPeriodSpreadsheetViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetBalanceSheetMultiPeriodSpreadsheetViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the balance sheet multi period budget spreadsheet from the repo
        /// </summary>
        /// <param name="asAt">the as at date</param>
        /// <returns>an enumerable of the avialble multi period budget spreadsheets</returns>
        public static IEnumerable<RFBalanceSheetMultiPeriodBudgetSpreadsheetDataModel> GetBalanceSheetMultiPeriodBudgetSpreadsheetViewModels(DateTime asAt)
        {
            return _rfDataViewModelRepository.GetBalanceSheetMultiPeriodBudgetSpreadsheetViewModels(asAt);
        }

        /// <summary>
        /// method to retreive the balance sheet last year analysis summary from the repo
        /// </summary>
        /// <param name="asAt">the as at date</param>
        /// <param name="period13Option">the 13th period option</param>
        /// <returns>an enumerable of the available last year analysis summaries </returns>
        public static IEnumerable<RFBalanceSheetLastYearAnalysisSummaryDataModel> GetBalanceSheetLastYearAnalysisSummaryViewModels(DateTime asAt, Period13Options period13Option)
        {
            return _rfDataViewModelRepository.GetBalanceSheetLastYearAnalysisSummaryViewModels(asAt, period13Option);
        }

        /// <summary>
        /// method to retreive the balance sheet budget analysis from the repo
        /// </summary>
        /// <param name="asOfDate">the as of the date</param>
        /// <param name="period13Option">the 13th period option</param>
        /// <returns>an enumerable of the available balance sheet budget analyses</returns>
        public static IEnumerable<RFBalanceSheetBudgetAnalysisDataModel> GetBalanceSheetBudgetAnalysisViewModels(DateTime asOfDate, Period13Options period13Option)
        {
            return _rfDataViewModelRepository.GetBalanceSheetBudgetAnalysisViewModels(asOfDate, period13Option);
        }

        /// <summary>
        /// method to retreive the custom label for the given custom list and custom number
        /// </summary>
        /// <param name="custList"></param>
        /// <param name="custNo"></param>
        /// <returns></returns>
        public static ICustomListLookup GetCustomLabel(int custList, int custNo)
        {
            // Identifies the list by an int. The overload below identifies it by CardType.
            return _rfDataViewModelRepository.GetCustomLabel(custList, custNo);
        }


        /// <summary>
        /// Same lookup keyed by CardType rather than an int list number.
        /// </summary>
        public static ICustomListLookup GetCustomLabel(CardType cardType, int custNo)
        {
            return _rfDataViewModelRepository.GetCustomLabel(cardType, custNo);
        }


        /// <summary>
        /// Get the Available Custom LabelList List
        /// </summary>
        /// <param name="listIndexes"></param>
        /// <param name="custList"></param>
        /// <returns></returns>
        public static IEnumerable<ICustomListLookup> GetCustomLists(IEnumerable<int> listIndexes, int custList )
        {
            return _rfDataViewModelRepository.GetCustomLists(listIndexes, custList);
        }

        public static IEnumerable<ICustomListValueLookup> GetCustomListValue(IEnumerable<int> customListIds)
        {
            return _rfDataViewModelRepository.GetCustomListValue(customListIds);
        }

        /// <summary>
        /// Field type given as an int; the overload below takes a CardType.
        /// </summary>
        public static string GetCustomFieldLabel(int fieldType, int fieldIndex)
        {
            return _rfDataViewModelRepository.GetCustomFieldLabel(fieldType, fieldIndex);
        }

        /// <summary>
        /// Same label lookup keyed by CardType rather than an int field type.
        /// </summary>
        public static string GetCustomFieldLabel(CardType cardType, int fieldIndex)
        {
            return _rfDataViewModelRepository.GetCustomFieldLabel(cardType, fieldIndex);
        }

        public static IEnumerable<RFBankRegisterDataModel> GetBankRegisterDataModelList(DateTime dateFrom, DateTime dateTo)
        {
            return _rfDataViewModelRepository.GetBankRegisterDataModelList(dateFrom, dateTo);
        }

        /// <summary>
        /// method to retreive the bank deposit slip from the repo
        /// </summary>
        /// <param name="dateFrom">the from date</param>
        /// <param name="dateTo">the to date</param>
        /// <param name="option">the 13th period option</param>
        /// <returns>an enumerable of the available bank deposit slips</returns>
        public static IEnumerable<RFBankDepositSlipDataModel> GetBankDepositSlipViewModels(DateTime dateFrom, DateTime dateTo, Period13Options option)
        {
            return _rfDataViewModelRepository.GetBankDepositSlipViewModels(dateFrom, dateTo, option);
        }

        /// <summary>
        /// method to retreive the statement of cash flow from the repo
        /// </summary>
        /// <param name="dateFrom">the from date</param>
        /// <param name="dateTo">the to date</param>
        /// <param name="option">the 13th period option</param>
        /// <returns>an enumerable of available statement of cash flows</returns>
        public static IEnumerable<RFStatementOfCashFlowDataModel> GetStatementOfCashFlow(DateTime dateFrom, DateTime dateTo, Period13Options option)
        {
            return _rfDataViewModelRepository.GetStatementOfCashFlow(dateFrom, dateTo, option);
        }

        /// <summary>
        /// method to retreive the available payment methods from the repo
        /// </summary>
        /// <returns>an enumerable of available payment methods</returns>
        public static IEnumerable<RFPaymentMethodDataModel> GetPaymentMethodViewModels()
        {
            return _rfDataViewModelRepository.GetPaymentMethodViewModels();
        }

        public static IEnumerable<RFTaxCodeDataModel> GetTaxCodeListViewModels()
        {
            return _rfDataViewModelRepository.GetTaxCodeListViewModels();
        }

        public static IEnumerable<RFJobDataModel> GetJobListViewModels()
        {
            return _rfDataViewModelRepository.GetJobListViewModels();
        }

        public static IEnumerable<RFJobFilterDataModel> GetJobFilterDataModels()
        {
            return _rfDataViewModelRepository.GetJobFilterDataModels();
        }

        /// <summary>
        /// method to retreive the job budget analysis from the repo
        /// </summary>
        /// <param name="jobList">the collection of jobs</param>
        /// <param name="isConsolidated">if true, show account details only</param>
        /// <returns>an enumerable of the available job budget analyses</returns>
        public static IEnumerable<RFJobBudgetAnalysisDataModel> GetJobBudgetAnalysis(IEnumerable<int> jobList, bool isConsolidated)
        {
            return _rfDataViewModelRepository.GetJobBudgetAnalysis(jobList, isConsolidated);
        }

        /// <summary>
        /// method to retreive the job profit and loss from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="financialYearFilterType">the selected option for yearly profit and loss</param>
        /// <param name="jobList">teh list of jobs to filter</param>
        /// <param name="isConsolidated">if true, show account details only</param>
        /// <param name="option">the 13th period option</param>
        /// <returns></returns>
        public static IEnumerable<RFJobProfitAndLossDataModel> GetJobProfitAndLoss(DateTime fromDate, DateTime toDate, int financialYearFilterType, IEnumerable<int> jobList, bool isConsolidated, Period13Options option)
        {
            return _rfDataViewModelRepository.GetJobProfitAndLoss(fromDate, toDate, financialYearFilterType, jobList, isConsolidated, option);
        }

        /// <summary>
        /// method to retreive the job activity summary from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period flag</param>
        /// <param name="includeBalanceSheetAccounts">flag for including balance sheet account transactions</param>
        /// <param name="jobsFilter">the jobs filter list</param>
        /// <param name="accountsFilter">the account filter list</param>
        /// <param name="sourceJournal">source journal id</param>
        /// <param name="amountFilterFrom">the filter from amount</param>
        /// <param name="amountFilterTo">the filter to amount</param>
        /// <param name="idFilterFrom">the id filter from</param>
        /// <param name="idFilterTo">the id filter to</param>
        /// <param name="memoPayee">the memo filter</param>
        /// <param name="sessionDateFrom">the session date filter from</param>
        /// <param name="sessionDateTo">the session date filter to</param>
        /// <param name="categoriesFilter">the categories filter</param>
        /// <param name="cardsFilter">cards filter list</param>
        /// <param name="linkedCustomerFilter">linked customer filter list</param>
        /// <param name="currenciesFilter">currencies filter list</param>
        /// <param name="usersFilter">users filter list</param>
        /// <returns>an enumerable of RFJobActivitySummaryDataModels</returns>
        public static IEnumerable<RFJobActivitySummaryDataModel> GetJobActivitySummary(DateTime fromDate, DateTime toDate, Period13Options option, bool includeBalanceSheetAccounts, IEnumerable<int> jobsFilter, IEnumerable<int> accountsFilter, int sourceJournal, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string memoPayee, DateTime? sessionDateFrom, DateTime? sessionDateTo, IEnumerable<int> categoriesFilter, IEnumerable<int> cardsFilter, IEnumerable<int> linkedCustomerFilter, IEnumerable<int> currenciesFilter, IEnumerable<int> usersFilter)
        {
            return _rfDataViewModelRepository.GetJobActivitySummary(fromDate, toDate, option, includeBalanceSheetAccounts, jobsFilter, accountsFilter, sourceJournal, amountFilterFrom, amountFilterTo, idFilterFrom, idFilterTo, memoPayee, sessionDateFrom, sessionDateTo, categoriesFilter, cardsFilter, linkedCustomerFilter, currenciesFilter, usersFilter);
        }

        /// <summary>
        /// method to retreive the job activity detail from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period flag</param>
        /// <param name="includeBalanceSheetAccounts">flag for including balance sheet account transactions</param>
        /// <param name="jobsFilter">the jobs filter list</param>
        /// <param name="accountsFilter">the account filter list</param>
        /// <param name="sourceJournal">source journal id</param>
        /// <param name="amountFilterFrom">the filter from amount</param>
        /// <param name="amountFilterTo">the filter to amount</param>
        /// <param name="idFilterFrom">the id filter from</param>
        /// <param name="idFilterTo">the id filter to</param>
        /// <param name="memoPayee">the memo filter</param>
        /// <param name="sessionDateFrom">the session date filter from</param>
        /// <param name="sessionDateTo">the session date filter to</param>
        /// <param name="categoriesFilter">the categories filter</param>
        /// <param name="cardsFilter">cards filter list</param>
        /// <param name="linkedCustomerFilter">linked customer filter list</param>
        /// <param name="currenciesFilter">currencies filter list</param>
        /// <param name="usersFilter">users filter list</param>
        /// <returns>an enumerable model of the job activity detail</returns>
        public static IEnumerable<RFJobActivityDetailDataModel> GetJobActivityDetail(DateTime fromDate, DateTime toDate, Period13Options option, bool includeBalanceSheetAccounts, IEnumerable<int> jobsFilter, IEnumerable<int> accountsFilter, int sourceJournal, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string memoPayee, DateTime? sessionDateFrom, DateTime? sessionDateTo, IEnumerable<int> categoriesFilter, IEnumerable<int> cardsFilter, IEnumerable<int> linkedCustomerFilter, IEnumerable<int> currenciesFilter, IEnumerable<int> usersFilter)
        {
            return _rfDataViewModelRepository.GetJobActivityDetail(fromDate, toDate, option, includeBalanceSheetAccounts, jobsFilter, accountsFilter, sourceJournal, amountFilterFrom, amountFilterTo, idFilterFrom, idFilterTo, memoPayee, sessionDateFrom, sessionDateTo, categoriesFilter, cardsFilter, linkedCustomerFilter, currenciesFilter, usersFilter);
        }

        /// <summary>
        /// method to retreive the job cash exceptions
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="transactionType">the transaction type</param>
        /// <param name="option">the 13th period option</param>
        /// <returns></returns>
        public static IEnumerable<RFJobExceptionsCashDataModel> GetJobExceptionsCashViewModels(DateTime fromDate, DateTime toDate, int transactionType, Period13Options option)
        {
            return _rfDataViewModelRepository.GetJobExceptionsCashViewModels(fromDate, toDate, transactionType, option);
        }

        /// <summary>
        /// method to retreive the job invoice exceptions
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="transactionType">the transaction type</param>
        /// <param name="status">the status filter</param>
        /// <returns></returns>
        public static IEnumerable<RFJobExceptionsInvoiceDataModel> GetJobExceptionsInvoiceViewModels(DateTime fromDate, DateTime toDate, int transactionType, SalePurchaseReportStatus status)
        {
            return _rfDataViewModelRepository.GetJobExceptionsInvoiceViewModels(fromDate, toDate, transactionType, status);
        }

        /// <summary>
        /// method to retreive the job reimbursable expenses
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFJobReimbursableExpensesDataModel> GetJobReimbursableExpenses()
        {
            return _rfDataViewModelRepository.GetJobReimbursableExpenses();
        }

        /// <summary>
        /// method to retreive the card contact log from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of the available card contact logs</returns>
        public static IEnumerable<RFCardContactLogDataModel> GetCardContactLogViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetCardContactLogViewModels(fromDate, toDate);
        }

        /// <summary>
        /// method to retreive the card history list from the repo
        /// </summary>
        /// <returns>an enumerable of the available card history lists</returns>
        public static IEnumerable<RFCardDataModel> GetCardDataModels()
        {
            return _rfDataViewModelRepository.GetCardDataModels();
        }

        /// <summary>
        /// method to retreieve the card tdata models fromt the repo filtered by card type
        /// </summary>
        /// <param name="cardType">the card type</param>
        /// <returns>an enumerable of the available card datamodels matching the card type</returns>
        public static IEnumerable<RFCardDataModel> GetCardDataModels(CardType cardType)
        {
            return _rfDataViewModelRepository.GetCardDataModels(cardType);
        }

        /// <summary>
        /// Single-card lookup by id. The GetCardDataModels overloads return sequences, optionally
        /// filtered by CardType.
        /// </summary>
        public static RFCardDataModel GetCardDataModel(int cardId)
        {
            return _rfDataViewModelRepository.GetCardDataModel(cardId);
        }

        /// <summary>
        /// method to retreive the tax code ids of the given tax code type
        /// </summary>
        /// <param name="taxType"></param>
        /// <returns></returns>
        public static IEnumerable<int> GetTaxCodeIdsByType(TaxCodeType taxType)
        {
             return _rfDataViewModelRepository.GetTaxCodeIdsByType(taxType);
        }

        /// <summary>
        /// method to retreive the tax code datamodel for the given tax code id
        /// </summary>
        /// <param name="taxCodeId"></param>
        /// <returns></returns>
        public static RFTaxCodeDataModel GetTaxCodeListViewModel(int taxCodeId)
        {
            // Single tax code by id. GetTaxCodeListViewModels returns the full list.
            return _rfDataViewModelRepository.GetTaxCodeListViewModel(taxCodeId);
        }
        /// <summary>
        /// method for fetching item lookup based on item type
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFItemLookupDataModel> GetItemLookupDataModels(ItemType itemType)
        {
            return _rfDataViewModelRepository.GetItemLookupDataModels(itemType);
        }

        /// <summary>
        /// method to retreive the automatically built inventory items from the repo
        /// </summary>
        /// <returns>an enumerable of the availble automatically built inventory items</returns>
        public static IEnumerable<RFAutoBuildItemDataModel> GetAutoBuildItemDataModels()
        {
            return _rfDataViewModelRepository.GetAutoBuildItemDataModels();
        }

        /// <summary>
        /// method to retreieve the locations list from the repo
        /// </summary>
        /// <returns>an enumerable of the available locations</returns>
        public static IEnumerable<RFLocationsListDataModel> GetLocationsListDataModels()
        {
            return _rfDataViewModelRepository.GetLocationsListDataModels();
        }

        /// <summary>
        /// method to retreive the inventory value reconciliation from the repo
        /// </summary>
        /// <param name="asOfDate">the as at date</param>
        /// <returns>an enumerable of teh available inventory value reconciliation</returns>
        public static IEnumerable<RFInventoryValueReconciliationDataModel> GetInventoryValueReconciliationDataModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetInventoryValueReconciliationDataModels(asOfDate);
        }

        /// <summary>
        /// method to retreive the inventory count sheet from the repo
        /// </summary>
        /// <param name="filterProperties">the filter properties</param>
        /// <returns>an enumerable of the available inventory count sheet</returns>
        public static IEnumerable<RFInventoryCountSheetDataModel> GetInventoryCountSheetDataModels(RfInventoryCountSheetFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetInventoryCountSheetDataModels(filterProperties);
        }
        
        /// <summary>
        /// method to Save the Custom Report
        /// </summary>
        public static void SaveCustomReport(string name, string description, int? type, Stream filepath)
        {
            // The stream parameter is named filepath but holds a Stream. This wrapper neither
            // reads, rewinds nor disposes it, so its position and lifetime are left to the caller
            // and the repository.
            _rfDataViewModelRepository.SaveCustomReport(name, description, type, filepath);
        }

        /// <summary>
        /// method to remove the Custom Report 
        /// </summary>
        /// <param name="reportName">the Report Name</param>
        public static void RemoveCustomReport(string reportName)
        {
            _rfDataViewModelRepository.RemoveCustomReport(reportName);
        }

        /// <summary>
        /// method to get the list of custom reports details
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<ICustomReport> GetCustomReportsDetails()
        {
            return _rfDataViewModelRepository.GetCustomReportsDetails();
        }

        /// <summary>
        /// method to get the  custom report 
        /// </summary>
        /// <param name="reportName">the report name</param>
        /// <returns> custom report</returns>
        public static ICustomReport GetCustomReportByName(string reportName)
        {
            return _rfDataViewModelRepository.GetCustomReportByName(reportName);
        }
        
        /// <summary>
        /// methodd to get the currency list
        /// </summary>
        /// <returns>a list of currency datamodels</returns>
        public static IEnumerable<RFCurrencyDataModel> GetCurrencyList()
        {
            return _rfDataViewModelRepository.GetCurrencyList();
        }

        /// <summary>
        /// method to retreive the referral source list from the repo
        /// </summary>
        /// <returns>an enumerable of referral source list </returns>
        public static IEnumerable<RFReferralSourceDataModel> GetReferralSourceList()
        {
            return _rfDataViewModelRepository.GetReferralSourceList();
        }

        /// <summary>
        /// method to retreive the shipping method list from the repo
        /// </summary>
        /// <returns>an enumerable of the available shipping method list</returns>
        public static IEnumerable<RFShippingMethodDataModel> GetShippingMethodList()
        {
            return _rfDataViewModelRepository.GetShippingMethodList();
        }

        /// <summary>
        /// method to retreive the todo list of overdue receivables from the repo
        /// </summary>
        /// <param name="asOfDate">the as at date</param>
        /// <returns>an enumerable of the available receivbales datamodel</returns>
        public static IEnumerable<RFToDoListReceivablesDataModel> GetToDoListReceivablesDataModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetToDoListReceivablesDataModels(asOfDate);
        }

        /// <summary>
        /// method to retrieve the to do list of overdue payables from the repo
        /// </summary>
        /// <param name="asOfDate">the as at date</param>
        /// <returns>an enumerable of the available payable datamodels</returns>
        public static IEnumerable<RFToDoListPayablesDataModel> GetToDoListPayablesDataModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetToDoListPayablesDataModels(asOfDate);
        }

        /// <summary>
        /// method to retreive the to do list of expiring discounts from the repo
        /// </summary>
        /// <param name="asOfDate">the as at date</param>
        /// <returns>an enumerable of the avialble discounts</returns>
        public static IEnumerable<RFToDoListExpiringDiscountsDataModel> GetToDoListExpiringDiscountsDataModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetToDoListExpiringDiscountsDataModels(asOfDate);
        }

        /// <summary>
        /// method to retreieve the to do list of overdue sales and purchases orders and quotes from the repo
        /// </summary>
        /// <param name="asOfDate">the as at date</param>
        /// <param name="eventType">the event type enumeration</param>
        /// <returns>an  enumerable of the available to do list sales and purchases data</returns>
        public static IEnumerable<RFToDoListOrdersDataModel> GetToDoListOrdersDataModels(DateTime asOfDate, BusinessEventOfType eventType)
        {
            return _rfDataViewModelRepository.GetToDoListOrdersDataModels(asOfDate, eventType);
        }

        /// <summary>
        /// method to retreive the to do list overdue contacts from the repo
        /// </summary>
        /// <param name="asOfDate">the as at date</param>
        /// <returns>an enumerable of the available overdue contacts</returns>
        public static IEnumerable<RFToDoListOverdueContactsDataModel> GetToDoListOverdueContactsDataModels(DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetToDoListOverdueContactsDataModels(asOfDate);
        }

        /// <summary>
        /// method to retreive the to do list stock alert from the repo
        /// </summary>
        /// <returns>the composite model of the to do list stock alert</returns>
        public static RFCompositeDataModel<RFToDoListStockAlertDataModel> GetToDoListStockAlertDataModels()
        {
            return _rfDataViewModelRepository.GetToDoListStockAlertDataModels();
        }

        /// <summary>
        /// method to retreive the to do list recurring transactions from the repo
        /// </summary>
        /// <param name="transactionType">the transaction type</param>
        /// <param name="asOfDate">the as at date</param>
        /// <returns>an enumerable of the available to do list recurring transactions</returns>
        public static IEnumerable<RFRecurringTransactionsDataModel> GetToDoListRecurringTransactionsDataModels(int transactionType, DateTime asOfDate)
        {
            return _rfDataViewModelRepository.GetToDoListRecurringTransactionsDataModels(transactionType, asOfDate);
        }
        /// <summary>
        /// Method to Support Delete of Schedule. This method help determine if the recurring transaction exist or delete to avoid error 
        /// </summary>
        /// <param name="id">record id of Schedule</param>
        /// <returns>(true if exists otherwise false)</returns>
        public static bool RecurringScheduleExists(int id)
        {
            // Lets a caller confirm that the schedule still exists before acting on it.
            return _rfDataViewModelRepository.RecurringScheduleExists(id);
        }

        /// <summary>
        /// method to retreive the recurring transactions from the repo
        /// </summary>
        /// <param name="transactionType">the transaction type</param>
        /// <param name="statusType">the status type</param>
        /// <returns>an enumerable of the available recurring transactions</returns>
        public static IEnumerable<RFRecurringTransactionsDataModel> GetRecurringTransactionsDataModels(int transactionType, int statusType)
        {
            return _rfDataViewModelRepository.GetRecurringTransactionsDataModels(transactionType, statusType);
        }

        /// <summary>
        /// method to retreive the recurring sales and purchases from the repo
        /// </summary>
        /// <param name="transactionType">the transaction type</param>
        /// <param name="statusType">the status type</param>
        /// <returns>an enumerable of the available recurring sales and purchases</returns>
        public static IEnumerable<RFRecurringTransactionsDataModel> GetRecurringSalesPurchasesDataModels(int transactionType, int statusType)
        {
            return _rfDataViewModelRepository.GetRecurringSalesPurchasesDataModels(transactionType, statusType);
        }
        
        /// <summary>
        /// method to retreives the new company builder account list from the repo
        /// </summary>
        /// <param name="accountList">the account list datamodel</param>
        /// <returns>an enumerable of teh avialble new company builder account list</returns>
        public static IEnumerable<RFNewCompanyAccountListDataModel> GetNewCompanyAccountListViewModels(IEnumerable<IAccount> accountList)
        {
            return _rfDataViewModelRepository.GetNewCompanyAccountListViewModels(accountList);
        }

        /// <summary>
        /// summary datamodels for account summary
        /// </summary>
        /// <returns>return an enumerable of RFAccountSummaryDataModel</returns>
        public static IEnumerable<RFAccountSummaryDataModel> GetAccountSummaryViewModels()
        {
            return _rfDataViewModelRepository.GetAccountSummaryViewModels();
        }

        /// <summary>
        /// summary datamodels for account detail
        /// </summary>
        /// <returns>return an enumerable of RFAccountSummaryDataModel</returns>
        public static IEnumerable<RFAccountSummaryDataModel> GetAccountDetailViewModels(DateTime asOfDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetAccountDetailViewModels(asOfDate, option);
        }

        /// <summary>
        /// method to retreive the account filter datamodels from the repo
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<RFAccountFilterDataModel> GetAccountFlterViewModels()
        {
            // The wrapper's name differs from the repository method it calls,
            // GetAccountFilterViewModels, so a rename of either has to be made by hand on both
            // sides.
            return _rfDataViewModelRepository.GetAccountFilterViewModels();
        }

        /// <summary>
        /// method to retreive the simple account from the repo
        /// </summary>
        /// <param name="id">the account record id</param>
        /// <returns>the IRptAccountCustom of the account</returns>
        public static IRptAccountCustom GetSimpleAccount(int id)
        {
            return _rfDataViewModelRepository.GetSimpleAccount(id);
        }

        /// <summary>
        /// method to retreive the account ledger summary datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFGeneralLedgerSummaryDataModels</returns>
        public static IEnumerable<RFGeneralLedgerSummaryDataModel> GetGeneralLedgerSummaryViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetGeneralLedgerSummaryViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the account general ledger detail from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period flag</param>
        /// <param name="filterProperties">teh general ledger detail filter properties</param>
        /// <returns>an enumerable of the available account ledger detail</returns>
        public static IEnumerable<RFGeneralLedgerDetailDataModel> GetGeneralLedgerDetailViewModels(DateTime fromDate, DateTime toDate, Period13Options option, RfGeneralLedgerDetailFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetGeneralLedgerDetailViewModels(fromDate, toDate, option, filterProperties);
        }

        /// <summary>
        /// method to retreive the account transactions accrual data models from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <param name="filterProperties">the transaction filter properties</param>
        /// <returns>an enumerable of RFAccountTransactionsAccrualDataModels</returns>
        public static IEnumerable<RFAccountTransactionsAccrualDataModel> GetAccountTransactionsAccrualViewModels(DateTime fromDate, DateTime toDate, Period13Options option, RfAccountTransactionsAccrualFilterProperties filterProperties)
        {
            return _rfDataViewModelRepository.GetAccountTransactionsAccrualViewModels(fromDate, toDate, option, filterProperties);
        }

        /// <summary>
        /// method to retreive the account transactions cash data models from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFAccountTransactionsCash</returns>
        public static IEnumerable<RFAccountTransactionsCash> GetAccountTransactionsCash(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetAccountTransactionsCash(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the profit and loss accrual datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period flag</param>
        /// <returns>the profit and loss accrual datamodels</returns>
        public static RFProfitAndLossAccrualCompositeDataModel GetProfitAndLossAccrualViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetProfitAndLossAccrualViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retrieve the profit and loss last year analysis datamodels from the repo
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <param name="option">the 13th period option flag</param>
        /// <returns>an enumerable of RFProfitAndLossLastYearAnalysisDataModels</returns>
        public static IEnumerable<RFProfitAndLossLastYearAnalysisDataModel> GetProfitAndLossLastYearAnalysisViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            return _rfDataViewModelRepository.GetProfitAndLossLastYearAnalysisViewModels(fromDate, toDate, option);
        }

        /// <summary>
        /// method to retreive the profit and loss budget datamodels
        /// </summary>
        /// <param name="fromDate">the from date</param>
        /// <param name="toDate">the to date</param>
        /// <returns>an enumerable of RFProfitAndLossBudgetDataModel</returns>
        public static IEnumerable<RFProfitAndLossBudgetDataModel> GetProfitAndLossBudgetViewModels(DateTime fromDate, DateTime toDate)
        {
            return _rfDataViewModelRepository.GetProfitAndLossBudgetViewModels(fromDate, toDate);
        }

        /// <summary>
        /// retreive the enum value list localized
        /// </summary>
        /// <param name="enumType">enum type to retreive</param>
        /// <returns>localized enum name list</returns>
        internal static IEnumerable<string> GetLocalisedEnumNameList(Type enumType)
        {
            // Internal, so it is callable only from this assembly. The Type argument is passed as
            // given; this wrapper does not check that it is an enum.
            return _rfDataViewModelRepository.GetLocalisedEnumNameList(enumType);
        }

        /// <summary>
        /// get the localised names of an enum
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        internal static Dictionary<T, string> GetLocalisedEnumNameDictionary<T>()
        {
            // Internal and generic. T carries no enum constraint here, so any type argument
            // compiles and handling a non-enum T is left to the repository.
            return _rfDataViewModelRepository.GetLocalisedEnumNameDictionary<T>();
        }
    }
}
