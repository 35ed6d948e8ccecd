// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIContext : IDisposable
    {
        IUIAccountingProperties AccountingProperties { get; }

        IUICompanyRecord Company { get; }

        IUICompanyPreferences CompanyPreferences { get; }

        IUICompanySettings CompanySettings { get; }

        IUIConnection Connection { get; }

        T CreateService<T>(bool isShared = false) where T : class, VALNEVIK.Huxley.API.Services.Core.IServiceBase;

        IEnumerable<IUIDefaultAccount> DefaultAccounts { get; }

        bool FeatureIsEnabled(Features feature);

        IIntCompanyPreferences HuxleyCompanyPreferences { get; }

        bool IsOnlineFile { get; }

        bool IsStpPhase2 { get; }

        event EventHandler<DecoratorFaultArgs> OnDecoratorFault;

        IUIProductProfile ProductProfile { get; }

        void RefreshCache(params SetType[] setTypes);

        bool TryGetLookupDataWithRefresh<T>(out IEnumerable<T> lookupData);

        bool TryGetReferenceObject<T, TService>(int id, out T referenceObject) where TService : class, VALNEVIK.Huxley.API.Services.Core.IServiceBase;

        IUIUserPreferences UserPreferences { get; }

        string Version { get; }
    }

    public interface IUIObjectCache
    {
        bool TryGetLookupDataWithRefresh<T>(out IEnumerable<T> lookupData);
    }

    public interface IUIUserPreferences
    {
    }

    public interface IUIProductProfile : IProductProfile
    {
        IProductProfile BusinessObject { get; }
    }

    public interface IUICompanyRecord
    {
        string ABN { get; set; }

        string Address { get; set; }

        string CompanyName { get; set; }

        string Email { get; set; }

        string FaxNumber { get; set; }

        string PhoneNumber { get; set; }
    }

    public interface IUIDefaultAccount
    {
        int? AccountId { get; set; }

        DefaultAccountSettingType SettingType { get; set; }
    }

    public enum UIViewType
    {
        AccountDetail,
        CardDetail,
        InventoryItemDetailView,
        Main,
    }

    public enum ReportingPeriod
    {
    }

    public interface IUIAccountingProperties
    {
        DateTime? ConvertDate { get; }

        int CurrentFiscalYear { get; }

        int LastFiscalMonth { get; }

        int NumberPeriods { get; }

        DateTime StartOfFinancialYear { get; }
    }

    public interface IUICompanyPreferences
    {
        DateTime? LockDate { get; set; }

        bool LockPeriods { get; set; }

        bool? TaxablePaymentsReporting { get; set; }

        bool UseMultiCurrency { get; set; }

        bool UseMultiCurrency2 { get; set; }

        DayOfWeek UseTimesheetsWeekStarts { get; set; }
    }

    public interface IUICompanySettings
    {
        IIntCompanySettings BusinessObject { get; set; }

        DateTime? LastBackupDate { get; set; }

        DateTime? LastVerificationDate { get; set; }

        ICurrencyFormat LocalCurrencyFormat { get; set; }

        bool Purge13 { get; set; }

        DateTime? PurgeDate { get; set; }
    }

    public interface IUIConnection
    {
        string Database { get; set; }

        bool IsForInProcMode { get; set; }

        bool IsForInProcOrNetworkMode { get; set; }

        string LibraryPath { get; set; }

        string PortNo { get; set; }

        string Server { get; set; }
    }
}
