/*
 * Opens entity views after checking the target record still exists, and exposes company, fiscal,
 * payroll and connection settings read from the company data context. It also formats currency
 * amounts by a currency's own format rules and builds tax code and electronic payment data models.
 * Most public members call ThrowIfNotInitialised first, which needs the initialised flag, the data
 * context and the presentation service. Several values are computed once and kept in fields: -1 or
 * null marks "not yet computed". Currency text goes through GetCultureInfo, which uses
 * GetNegativePattern to pick the negative layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Services;
using VALNEVIK.Huxley.API.Services.PayrollAU;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.Core.Exceptions;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Services.Presentation.Common.ReportEntityMapping;
using VALNEVIK.Huxley.Services.Presentation.Helper;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
  public sealed partial class RFDataViewModelRepository
  {
    #region View Model launching

    #region Validation for data navigation
    /// <summary>
    /// Opens the inventory item view in View mode, passing the tab to select as the only launch
    /// parameter, so it goes through the same checks as every other launch.
    /// </summary>
    public void ShowInventoryItemDetailUIView(int itemId, InventoryItemDetailType selectedTab)
    {
      object[] parameters = new object[] { selectedTab };
      ShowUIWindow(UIViewType.InventoryItemDetailView, typeof(IItem), itemId, EditMode.View, parameters);
    }

    public void ShowUIWindow(UIViewType uiViewType, Type entityType, object entityId, EditMode editmode, params object[] parameters)
    {
      // This guard sits outside the try block, so an uninitialised repository throws RFException
      // to the caller instead of showing a message box.
      ThrowIfNotInitialised();

      try
      {
        int initialSpendMoneyId;

        // True when any parameter marks a new transaction made from an existing transfer-money
        // transaction; such launches skip both the zero-id check and the availability checks
        // below.
        bool isPostTransactionProcess = false;

        if (parameters != null)
        {
          isPostTransactionProcess = parameters.Any(x => x.Equals(SpendMoneyActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(ReceiveMoneyActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(RecordJournalActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(TransferMoneyActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(PurchaseBillActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(PurchaseOrderActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(PurchaseQuoteActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(SaleInvoiceActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(SaleOrderActionParameter.NewFromExisitingTransferMoney)
                                                         || x.Equals(SaleQuoteActionParameter.NewFromExisitingTransferMoney));
        }

        // A null id always warns. An id whose text parses to 0 warns unless this is a
        // post-transaction launch; for example, id 0 with
        // TransferMoneyActionParameter.NewFromExisitingTransferMoney goes on. An id whose text is
        // not an integer passes this check.
        if ((entityId == null) || (int.TryParse(entityId.ToString(), out initialSpendMoneyId) && (initialSpendMoneyId == 0) && !isPostTransactionProcess))
        {
          DisplayWarningTransactionNotAvailable();
          return;
        }

        // we need to check if data is still available
        if (!isPostTransactionProcess)
        {
          // Each typed check below casts entityId to int, so it must be a boxed int; any other
          // type throws InvalidCastException, which the catch block shows as an error. When a
          // check fails, the method returns without opening the view.
          if ((typeof(IPurchaseEvent) == entityType) || (typeof(ISaleEvent) == entityType))
          {
            if (CheckAvailableBusinessEvent((int)entityId) == null)
            {
              return;
            }
          }

          else if (typeof(IPurchaseOrder) == entityType)
          {
            if (!IsValidPurchaseOrder((int)entityId))
            {
              return;
            }
          }

          else if (typeof(IPurchaseQuote) == entityType)
          {
            if (!IsValidPurchaseQuote((int)entityId))
            {
              return;
            }
          }

          else if (typeof(ISaleOrder) == entityType)
          {
            if (!IsValidSaleOrder((int)entityId))
            {
              return;
            }
          }

          else if (typeof(ISaleQuote) == entityType)
          {
            if (!IsValidSaleQuote((int)entityId))
            {
              return;
            }
          }
        }

        // With no view presenter, nothing opens and no message is shown.
        if (_companyDataContext.ViewPresenter != null)
        {
          _companyDataContext.ViewPresenter.LaunchUIView(uiViewType, entityType, entityId, editmode, parameters);
        }
      }
      catch (Exception ex)
      {
        // Any failure during the checks or the launch is shown to the user and not rethrown.
        MessageBoxAlert.ShowErrorMessage(ex);
      }
    }

    /// <summary>
    /// Returns whatever the presenter's dialog returns; null when there is no presenter or when the
    /// call threw, after the error has been shown.
    /// </summary>
    public object ShowUIViewDialog(UIViewType uiViewType, EntityInfo eInfo)
    {
      object result = null;

      ThrowIfNotInitialised();

      try
      {
        if (_companyDataContext.ViewPresenter != null)
        {
          result = _companyDataContext.ViewPresenter.ShowUIViewDialog(uiViewType, eInfo);
        }
     }
      catch (Exception ex)
      {
        MessageBoxAlert.ShowErrorMessage(ex);
      }

      return result;
    }


    #endregion

    #endregion

    #region Data aggregation

    /// <summary>
    /// Builds the FiscalPeriod from the accounting properties on first use and reuses the cached
    /// instance afterwards. A missing context returns null without caching, so the Get* fiscal
    /// methods below would then fail on a null reference.
    /// </summary>
    private FiscalPeriod HelperFiscalPeriod
    {
      get
      {
        var context = ApplicationContext;
        if (context == null)
        {
          return null;
        }
        return _fiscalPeriod ?? (_fiscalPeriod = new FiscalPeriod(context.AccountingProperties));
      }
    }

    public int GetFiscalYear(DateTime date)
    {
      return HelperFiscalPeriod.GetFiscalYear(date);
    }

    public void GetFiscalPeriodData(DateTime date, out int fiscalYear, out int fiscalMonth)
    {
      HelperFiscalPeriod.GetFiscalPeriodData(date, out fiscalYear, out fiscalMonth);
    }

    public DateTime? GetFiscalStartDate(int fiscalYear)
    {
      return HelperFiscalPeriod.GetFiscalStartDate(fiscalYear);
    }

    public void GetFiscalPeriodData(DateTime date, out int fiscalYear, out int fiscalMonth, out DateTime fiscalStartDate, out DateTime fiscalEndDate)
    {
      HelperFiscalPeriod.GetFiscalPeriodData(date, out fiscalYear, out fiscalMonth, out fiscalStartDate, out fiscalEndDate);
    }

    /// <summary>
    /// Returns the connection's database name, or an empty string when there is no context or the
    /// name is null or empty.
    /// </summary>
    public string DataBaseName
    {
      get
      {
        var context = ApplicationContext;
        if ((context != null) && !String.IsNullOrEmpty(context.Connection.Database))
        {
          return context.Connection.Database;
        }
        return String.Empty;
      }
    }

    public string ReleaseVersion
    {
      get
      {
        var context = ApplicationContext;
        if (context != null)
        {
          // Joins the localised full product name and the version with one space.
          return context.ProductProfile.ComplianceRegion.GetLocalisedText(context.ProductProfile, "FullName") + " " + context.Version;
        }

        return string.Empty;
      }
    }

    /// <summary>
    /// Describes where the data lives: a library path for in-process mode, a formatted server path
    /// for network mode, and "Online" for any other connection.
    /// </summary>
    public string DataBaseLocation
    {
      get
      {
        var context = ApplicationContext;
        if ((context != null) && (context.Connection != null))
        {
          string netPath = "Online";
          if (context.Connection.IsForInProcMode)
          {
            netPath = context.Connection.LibraryPath;
          }
          else if (context.Connection.IsForInProcOrNetworkMode)
          {
            // A port that does not parse leaves port at 0.
            int port;
            int.TryParse(context.Connection.PortNo, out port);
            string serverLocalPath = context.Connection.LibraryPath;
            string db = System.IO.Path.GetFileName(context.Connection.LibraryPath);
            if (db != null)
            {
              // Removing the file name leaves its folder; for example, a library path
              // C:\Data\Books.dat gives db Books.dat and serverPath C:\Data\.
              string serverPath = serverLocalPath.Replace(db, null);
              netPath = FormattingUtility.FormatServerNetworkPath(context.Connection.Server, port, serverPath, db);
            }
          }
          return netPath;
        }
        return string.Empty;
      }
    }

    public string LastBackupDate
    {
      get
      {
        var context = ApplicationContext;

        if (context != null)
        {
          if (context.CompanySettings.LastBackupDate.HasValue)
          {
            // Formats with the current culture's short date pattern; a missing context or unset
            // date falls through to the fixed text below.
            return context.CompanySettings.LastBackupDate.Value.ToShortDateString();
          }
        }

        return "Never Backed Up";
      }
    }

    public string LastVerifiedDate
    {
      get
      {
        var context = ApplicationContext;

        if (context != null)
        {
          if (context.CompanySettings.LastVerificationDate.HasValue)
          {
            return context.CompanySettings.LastVerificationDate.Value.ToShortDateString();
          }
        }

        return "Never Verified";
      }
    }

    public string EndOfFinancialYear
    {
      get
      {
        var context = ApplicationContext;

        if (context != null)
        {
          // LastFiscalMonth is 1-based, so it is reduced by one to index MonthNames. For example,
          // month 6 picks index 5, the sixth month name in the current UI culture, which is
          // followed by a space and the current fiscal year.
          return System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.MonthNames[context.AccountingProperties.LastFiscalMonth - 1] + " " + context.AccountingProperties.CurrentFiscalYear;
        }

        return string.Empty;
      }
    }

    public string LockDate
    {
      get
      {
        var context = ApplicationContext;

        // A lock date is shown only when period locking is on and a date has been set; otherwise
        // the result is "Not Selected".
        if (context != null && context.CompanyPreferences.LockPeriods)
        {
          if (context.CompanyPreferences.LockDate.HasValue)
          {
            return context.CompanyPreferences.LockDate.Value.ToShortDateString();
          }
        }

        return "Not Selected";
      }
    }

    public string TaxTableRevisionDate
    {
      get
      {
        // "Not Loaded" is stored before the service is asked. If the service is missing, has no
        // data or has no revision date, that text stays cached and the lookup is not tried again.
        if (_taxTableRevisionDate == null)
        {
          _taxTableRevisionDate = "Not Loaded";
          ITaxTableService taxTableService = ApplicationContext.CreateService<ITaxTableService>();

          if (taxTableService != null && taxTableService.IsTaxTableDataLoaded())
          {
            DateTime? taxTableRevisionDate = taxTableService.GetTaxTableRevisionDate();

            if (taxTableRevisionDate.HasValue)
            {
              _taxTableRevisionDate = taxTableRevisionDate.Value.ToShortDateString();
            }
          }
        }

        return _taxTableRevisionDate;
      }
    }

    /// <summary>
    /// Shows negative amounts as their absolute value followed by "cr". For example, with a culture
    /// whose symbol is $ and which has two currency digits, -12.5 gives $12.50cr. With
    /// multi-currency on and a currency given, the currency's own culture is used; otherwise the
    /// current culture is used.
    /// </summary>
    public string GetForeignCurrencyAmountCr(IRptCurrency currency, decimal amount)
    {
      if (UseMultiCurrency && (currency != null))
      {
        var culture = GetCultureInfo(currency);

        if (culture == null)
        {
          // Without a culture, the plain invariant number is returned, minus sign included and no
          // "cr" suffix.
          return amount.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        string result;
        if (amount < 0)
        {
          amount = amount * -1;
          result = amount.ToString("c", culture) + "cr";
        }
        else
        {
          result = amount.ToString("c", culture);
        }

        return result;
      }
      else
      {
        if (amount < 0)
        {
          return (amount * -1).ToString("c")+ "cr";
        }
        return amount.ToString("c");
      }
    }

    /// <summary>
    /// Negative amounts here keep the sign layout that GetNegativePattern chose for the currency's
    /// culture; UseMultiCurrency throws if the repository is not initialised.
    /// </summary>
    public string GetForeignCurrencyAmount(IRptCurrency currency, decimal amount)
    {
      if (UseMultiCurrency && (currency != null))
      {
        var culture = GetCultureInfo(currency);

        if (culture == null)
        {
          return amount.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        return amount.ToString("c", culture);
      }

      return amount.ToString("c");
    }

    public string GetForeignCurrencyAmount(IRptCurrency currency, IAmount amount)
    {
      // A null amount formats as zero; ReferenceEquals avoids any overloaded == on the amount
      // type.
      return GetForeignCurrencyAmount(currency, ReferenceEquals(amount, null) ? 0 : amount.Value);
    }

    /// <summary>
    /// Works on a clone of the current culture, so the thread's own culture is never changed.
    /// Digits, group separator, group size and symbol are overridden only when the currency sets
    /// them; the negative and positive patterns are always overwritten. currencyFormat must not be
    /// null.
    /// </summary>
    public System.Globalization.CultureInfo GetCultureInfo(IRptCurrency currencyFormat)
    {
      var culture = System.Globalization.CultureInfo.CurrentCulture.Clone() as System.Globalization.CultureInfo;

      if (culture == null)
      {
        return null;
      }
      
      if (currencyFormat.CurrencyFormatNumberOfDigitsAfterDecimal.HasValue)
      {
        culture.NumberFormat.CurrencyDecimalDigits = currencyFormat.CurrencyFormatNumberOfDigitsAfterDecimal.Value;
      }

      if (currencyFormat.CurrencyFormatDigitGroupingSymbol != null)
      {
        culture.NumberFormat.CurrencyGroupSeparator = currencyFormat.CurrencyFormatDigitGroupingSymbol;
      }

      if (currencyFormat.CurrencyFormatNumberOfDigitsInGroup.HasValue)
      {
        // A single group size repeats for every group; for example, 3 turns 1234567 into 1,234,567
        // when the separator is a comma.
        int[] currencyGroupSizes = {currencyFormat.CurrencyFormatNumberOfDigitsInGroup.Value};
        culture.NumberFormat.CurrencyGroupSizes = currencyGroupSizes;
      }

      culture.NumberFormat.CurrencyNegativePattern = GetNegativePattern(currencyFormat.CurrencyFormatPositionOfCurrencySymbol, currencyFormat.CurrencyFormatNegativeNumberFormat);
      // Positive pattern 0 places the symbol before the number ($n); 1 places it after (n$).
      culture.NumberFormat.CurrencyPositivePattern = currencyFormat.CurrencyFormatPositionOfCurrencySymbol == CurrencyPositionOfSymbol.Front ? 0 : 1;

      if (currencyFormat.Symbol != null)
      {
        culture.NumberFormat.CurrencySymbol = currencyFormat.Symbol;
      }

      return culture;
    }

    /// <summary>
    /// Maps onto NumberFormatInfo.CurrencyNegativePattern values. Symbol in front: MinusSign gives
    /// 1 (-$n), both bracket-with-minus and bracket-before-symbol give 2 ($-n), and
    /// BracketsAroundSymbol gives 3 ($n-). Symbol behind: SymbolBeforeMinusSign gives 4 ((n$)),
    /// BracketsWithMinusSign gives 5 (-n$), MinusSign and BracketsAroundSymbol give 6 (n-$), and
    /// BracketsBeforeSymbol gives 7 (n$-). Every other combination keeps 0, which is ($n).
    /// </summary>
    private int GetNegativePattern(CurrencyPositionOfSymbol positionOfSymbol, CurrencyNegativeNumberFormat negativeNumberFormat)
    {
      //More information at 
      //http://msdn.microsoft.com/en-us/library/system.globalization.numberformatinfo.currencynegativepattern.aspx
      // Checks the possible symbol and negative currency symbol position combinations, and returns the appropriate
      // number pattern to represent that position.
      int result = 0;

      if (positionOfSymbol == CurrencyPositionOfSymbol.Front)
      {
        switch (negativeNumberFormat)
        {
          case CurrencyNegativeNumberFormat.MinusSign:
            result = 1;
            break;
          case CurrencyNegativeNumberFormat.BracketsWithMinusSign:
          case CurrencyNegativeNumberFormat.BracketsBeforeSymbol:
            result = 2;
            break;
          case CurrencyNegativeNumberFormat.BracketsAroundSymbol:
            result = 3;
            break;
        }
      }
      else
      {
        switch (negativeNumberFormat)
        {
          case CurrencyNegativeNumberFormat.SymbolBeforeMinusSign:
            result = 4;
            break;
          case CurrencyNegativeNumberFormat.MinusSign:
          case CurrencyNegativeNumberFormat.BracketsAroundSymbol:
            result = 6;
            break;
          case CurrencyNegativeNumberFormat.BracketsWithMinusSign:
            result = 5;
            break;
          case CurrencyNegativeNumberFormat.BracketsBeforeSymbol:
            result = 7;
            break;
        }
      }

      return result;

    }

    #endregion

    private void DisplayWarningTransactionNotAvailable()
    {
      // Shows the localised data-no-longer-valid warning used by ShowUIWindow when an id is
      // missing or zero.
      MessageBoxAlert.Show(MessageBoxAlertType.Warning, RFStrings.Msg_DataNoLongerValid);
    }

    #region Private Methods

    /// <summary>
    /// Reads through _companyDataContext without a null check. The context null checks in the
    /// properties above therefore help only when the data context exists but holds no context.
    /// </summary>
    private IUIContext ApplicationContext
    {
      get
      {
        return _companyDataContext.Context;
      }
    }

    private IUICompanyRecord Company
    {
      get
      {
        return ApplicationContext.Company;
      }
    }

    private IPresentationService PresentationService
    {
      get
      {
        // A null service is not cached, so each later call asks the context to create it again.
        return _presentationService ?? (_presentationService = ApplicationContext.CreateService<IPresentationService>());
      }
    }

    private void ThrowIfNotInitialised()
    {
      // Because || stops at the first true test, PresentationService is evaluated only after the
      // flag and the data context have been checked. That evaluation also creates and caches the
      // service on first use.
      if (!_hasInitialised || (_companyDataContext == null) || (PresentationService == null))
      {
        throw new RFException("Company Data context has not been initialised yet!");
      }
    }

    #endregion

    #region Public properties that only relies on the Data context

    #region Company Data Context Wrapper

    public string CompanyName
    {
      get
      {
        // Each company property below checks initialisation first, so reading company details
        // before initialisation throws RFException instead of returning null.
        ThrowIfNotInitialised();
        return Company.CompanyName;
      }
    }

    public string CompanyAddress
    {
      get
      {
        ThrowIfNotInitialised();
        return Company.Address;
      }
    }

    public string CompanyABN
    {
      get
      {
        ThrowIfNotInitialised();
        return Company.ABN;
      }
    }

    public string CompanyEmail
    {
      get
      {
        ThrowIfNotInitialised();
        return Company.Email;
      }
    }

    public string CompanyPhoneNumber
    {
      get
      {
        ThrowIfNotInitialised();
        return Company.PhoneNumber;
      }
    }

    public string CompanyFaxNumber
    {
      get
      {
        ThrowIfNotInitialised();
        return Company.FaxNumber;
      }
    }

    public int CurrentFinancialYear
    {
      get
      {
        ThrowIfNotInitialised();
        return ApplicationContext.AccountingProperties.CurrentFiscalYear;
      }
    }

    public DateTime CurrentPayrollYearStartDate
    {
      // The payroll year boundaries come from CurrentPayrollYear and have their kind set to
      // Unspecified, so the initialisation check still applies through that property.
      get { return DateUtility.PayrollYearStartDate(CurrentPayrollYear).ToKind(DateTimeKind.Unspecified); }
    }

    public DateTime CurrentPayrollYearEndDate
    {
      get { return DateUtility.PayrollYearEndDate(CurrentPayrollYear).ToKind(DateTimeKind.Unspecified); }
    }

    public int CurrentPayrollYear
    {
      get
      {
        ThrowIfNotInitialised();
        // -1 marks the year as not yet worked out. The year derived from today's client date is
        // the default; the payroll settings' CurrentYear replaces it when both the service and the
        // settings exist. The result is then cached for the life of this instance.
        if (_currentPayrollYear == -1)
        {
          int ppsCurrentYear = DateUtility.GetPayrollYear(DateUtility.TodayForClient().ToKind(DateTimeKind.Unspecified));

          IPayrollSettingsService PayrollSettingsService = ApplicationContext.CreateService<IPayrollSettingsService>();
          if (PayrollSettingsService != null)
          {
            IPayrollSettings payrollSettings = PayrollSettingsService.GetPayrollSettings();
            if (payrollSettings != null)
            {
              ppsCurrentYear = payrollSettings.CurrentYear;
            }
          }

          _currentPayrollYear = ppsCurrentYear;
        }

        return _currentPayrollYear;
      }
    }

    public DateTime? ConversionDate
    {
      get
      {
        ThrowIfNotInitialised();
        return ApplicationContext.AccountingProperties.ConvertDate.ToKind(DateTimeKind.Unspecified);
      }
    }

    public DateTime StartOfFinancialYear
    {
      // Neither start-date property checks initialisation, and both return the same value.
      get { return ApplicationContext.AccountingProperties.StartOfFinancialYear; }
    }

    public DateTime CurrentFinancialYearStartDate
    {
      get { return ApplicationContext.AccountingProperties.StartOfFinancialYear; }
    }

    public DateTime CurrentFinancialYearEndDate
    {
      // Combines the current fiscal year with the last fiscal month; CurrentFinancialYear supplies
      // the initialisation check.
      get { return DateUtility.GetEndOfFinancialYearSecond(CurrentFinancialYear, ApplicationContext.AccountingProperties.LastFiscalMonth); }
    }

    public int LastFiscalMonth
    {
      get
      {
        ThrowIfNotInitialised();
        return ApplicationContext.AccountingProperties.LastFiscalMonth;
      }
    }

    public DateTime? PurgeDate
    {
      get
      {
        ThrowIfNotInitialised();
        return ApplicationContext.CompanySettings.PurgeDate.ToKind(DateTimeKind.Unspecified);
      }
    }

    public bool Is13Purge
    {
      get
      {
        ThrowIfNotInitialised();
        return ApplicationContext.CompanySettings.Purge13;
      }
    }

    public bool UseMultiCurrency
    {
      get
      {
        ThrowIfNotInitialised();
        // A numeric product code below 50 always means no multi-currency, whatever the company
        // preference says.
        if ((int)ProductProfile.ProductCode < 50)
          return false;
        else
          return ApplicationContext.CompanyPreferences.UseMultiCurrency;
      }
    }

    public bool IsMulticurrencyEnabled
    {
      get
      {
        ThrowIfNotInitialised();
        // Uses the same product code cut-off but reads the separate UseMultiCurrency2 preference.
        if ((int)ProductProfile.ProductCode < 50)
          return false;
        else
          return ApplicationContext.CompanyPreferences.UseMultiCurrency2;
      }
    }

    public bool HideCurrencyOnReports
    {
      get
      {
        ThrowIfNotInitialised();
        // After the initialisation check, this always returns false.
        return false;
      }
    }

    public bool Is13Period
    {
      get
      {
        ThrowIfNotInitialised();
        // True only when the accounting properties define exactly 13 periods.
        return ApplicationContext.AccountingProperties.NumberPeriods == 13;
      }
    }

    public int DefaultCurrentEarningAccountId
    {
      get
      {
        ThrowIfNotInitialised();
        // -1 marks the id as not yet found. An empty default-account list leaves -1, which is
        // returned and looked up again on the next call. A non-empty list without a
        // CurrentEarnings entry makes First throw InvalidOperationException. An entry with no
        // account id caches 0.
        if (_currentEarningAccountId == -1)
        {
          IEnumerable<IUIDefaultAccount> defaultAccountingSettingsList = ApplicationContext.DefaultAccounts.ToList();

          if (defaultAccountingSettingsList.Any())
          {
            IUIDefaultAccount accountSetting = defaultAccountingSettingsList.First(setting => setting.SettingType == DefaultAccountSettingType.CurrentEarnings);
            _currentEarningAccountId = accountSetting.AccountId.HasValue ? accountSetting.AccountId.Value : 0;
          }
        }

        return _currentEarningAccountId;
      }
    }

    public int DefaultHistoricalBalancingId
    {
      get
      {
        ThrowIfNotInitialised();
        // Follows the same rules as DefaultCurrentEarningAccountId, but for the
        // HistoricalBalancing setting.
        if (_historicalBalancingId == -1)
        {
          IEnumerable<IUIDefaultAccount> defaultAccountingSettingsList = ApplicationContext.DefaultAccounts.ToList();

          if (defaultAccountingSettingsList.Any())
          {
            IUIDefaultAccount accountSetting = defaultAccountingSettingsList.First(setting => setting.SettingType == DefaultAccountSettingType.HistoricalBalancing);
            _historicalBalancingId = accountSetting.AccountId.HasValue ? accountSetting.AccountId.Value : 0;
          }
        }

        return _historicalBalancingId;
      }
    }

    public bool TaxablePaymentsReporting
    {
      get
      {
        // Has no initialisation check; a null preference counts as false.
        return (ApplicationContext.CompanyPreferences.TaxablePaymentsReporting ?? false);
      }
    }

    public ICurrencyFormat LocalCurrencyFormat
    {
      get
      {
        ThrowIfNotInitialised();

        return ApplicationContext.CompanySettings.LocalCurrencyFormat;
      }
    }

    public bool IsMultipleLocations
    {
      get
      {
        ThrowIfNotInitialised();
        // Computed once and cached. Any product code other than the one tested gives false;
        // otherwise the result is true only when the location service exists and returns more than
        // one location.
        if (!_isMultipleLocations.HasValue)
        {
          if (ProductProfile.ProductCode != ProductCode.AccountRight)
          {
            _isMultipleLocations = false;
          }
          else
          {
            var presentationLocationService = ApplicationContext.CreateService<IPresentationLocationService>();
            _isMultipleLocations = (presentationLocationService != null) && presentationLocationService.GetLocationList().Count > 1;
          }
        }

        return _isMultipleLocations.Value;
      }
    }

    public DayOfWeek FirstDayOfWeek
    {
      get
      {
        ThrowIfNotInitialised();
        return ApplicationContext.CompanyPreferences.UseTimesheetsWeekStarts;
      }
    }
    #endregion

    public bool HasPayrollModule
    {
      get
      {

        // Has no initialisation check. In Australia, payroll is available only for product codes
        // above AccountsOnly; in New Zealand it never is; any other region throws.
        switch (ApplicationContext.ProductProfile.ComplianceRegion)
        {
          case ComplianceRegion.Australia:
            return (ApplicationContext.ProductProfile.ProductCode > ProductCode.AccountsOnly);
          case ComplianceRegion.NewZealand:
            return false;
          default:
            throw new Exception(string.Format("Payroll module checking is not implemented for this region {0} !", ApplicationContext.ProductProfile.ComplianceRegion));

        }

      }

    }
    #endregion

    #region Tax Summary Report



    /// <summary>Gets the tax code summary.</summary>
    /// <returns>The tax codes summary</returns>
    public IEnumerable<RFTaxCodeSummaryDataModel> GetTaxCodeSummaryDataModels()
    {
      // Returns an empty list when the tax code lookup cannot be fetched; otherwise one summary
      // model per tax code, in lookup order.
      ThrowIfNotInitialised();

      var taxCodeSummaryList = new List<RFTaxCodeSummaryDataModel>();

      IEnumerable<ITaxCodeLookup> taxCodes;

      if (ApplicationContext.TryGetLookupDataWithRefresh<ITaxCodeLookup>(out taxCodes))
      {
        taxCodeSummaryList.AddRange(taxCodes.Select(taxCode => new RFTaxCodeSummaryDataModel(taxCode)));
      }
      return taxCodeSummaryList;
    }

    #endregion

    #region Banking
    public IEnumerable<RFElectronicPaymentsDataModel> GetElectronicPayments(DateTime dateFrom, DateTime dateTo)
    {
      ThrowIfNotInitialised();
      var bankingDetailsDataModels = new List<RFElectronicPaymentsDataModel>();
      var bankingReportService = ApplicationContext.CreateService<IPresentationBankingReportsService>();

      if (bankingReportService != null)
      {
        // Both dates are set to Unspecified kind before the query. A missing service or a null
        // result gives an empty list rather than null.
        var results = bankingReportService.GetElectronicPayments(dateFrom.ToKind(DateTimeKind.Unspecified), dateTo.ToKind(DateTimeKind.Unspecified));

        if (results != null)
        {
          bankingDetailsDataModels.AddRange(results.Select(item => new RFElectronicPaymentsDataModel(item)));
        }
      }
      return bankingDetailsDataModels;
    }

    public IEnumerable<RFUnprocessedElectronicPaymentsDataModel> GetUnprocessElectronicPayment(DateTime asOfDate)
    {
      ThrowIfNotInitialised();
      var unprocessElectronicPayment = new List<RFUnprocessedElectronicPaymentsDataModel>();
      var bankingReportService = ApplicationContext.CreateService<IPresentationBankingReportsService>();
      if (bankingReportService != null)
      {
        // Follows the same pattern as GetElectronicPayments: the as-of date is set to Unspecified
        // kind, and a missing service or null result gives an empty list.
        var results = bankingReportService.GetUnprocessElectronicPayment(asOfDate.ToKind(DateTimeKind.Unspecified));

        if (results != null)
        {
          
          unprocessElectronicPayment.AddRange(results.Select(item => new RFUnprocessedElectronicPaymentsDataModel(item)));
        }
      }
      return unprocessElectronicPayment;
    }
    #endregion
  }
}
