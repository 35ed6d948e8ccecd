// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Configuration
{
    // src compares product codes: (int)ProductCode < 50 means no multi-currency, >= Version2018 allows
    // foreign-currency forms, ProductCode > AccountsOnly means a payroll module. The values keep those meanings:
    // AccountsOnly lies below every other product, the multi-currency products start at 50 with Version2018.
    public enum ProductCode
    {
        Common = 0,
        AccountsOnly = 1,
        Accounting = 2,
        Accelerated = 3,
        A1PlusXStdSys = 4,
        AO = 5,
        ATOST = 6,
        Accrual = 7,
        Assets = 8,
        Attache = 9,
        Category = 10,
        Complete = 11,
        Corporate = 12,
        Essentials = 13,
        FreeEdition = 14,
        GeneralLedger = 15,
        GlobalStockAndJobs = 16,
        Integrate = 17,
        Inventory = 18,
        Invoice = 19,
        JBS = 20,
        JDS = 21,
        Jobs = 22,
        M_One = 23,
        MainArStd = 24,
        MasterBuilder = 25,
        MerchandisingManager = 26,
        NZ = 27,
        NZST = 28,
        OMA = 29,
        P10PremiumAccounting = 30,
        PPO = 31,
        Payroll = 32,
        PayrollCore = 33,
        PayrollPlus = 34,
        PayrollPlusAO = 35,
        ProfessionalUk = 36,
        Retail = 37,
        RetailStandard = 38,
        Robotics = 39,
        SaleSubscriptionCard = 40,
        SmallBusinessPlus = 41,
        Standard = 42,
        StockManagement = 43,
        StockManagementStandalone = 44,
        UK = 45,
        VALNEVIK_Essentials = 46,
        Version2018 = 50,
        AccountRight = 51,
        AccountRight20 = 52,
        AccountRightLive = 53,
        Plus = 54,
        Premier = 55,
        PremierWeb = 56,
        Premium = 57,
        Enterprise = 58,
    }

    // src combines regions with '|' in ProductRestrictions attributes; the spellings of one region
    // (AU, Au, australia; NZ, newZealand; Ca) name the same value.
    [Flags]
    public enum ComplianceRegion
    {
        None = 0,
        Australia = 1 << 0,
        NewZealand = 1 << 1,
        Canada = 1 << 2,
        US = 1 << 3,
        Malaysia = 1 << 4,
        SwitzerlandIC = 1 << 5,
        MYOBUK = 1 << 6,
        VALNEVIKIreland = 1 << 7,
        VALNEVIKCanada = 1 << 8,
        VALNEVIKNewZealand = 1 << 9,
        MYOBAPAC = 1 << 10,
        NOTAUS = 1 << 11,
        TimeBillingMgm = 1 << 12,
        AppliesTo = 1 << 13,
        AU = Australia,
        Au = Australia,
        australia = Australia,
        NZ = NewZealand,
        newZealand = NewZealand,
        Ca = Canada,
    }

    public interface IProductProfile
    {
        ProductCode ProductCode { get; set; }

        ComplianceRegion ComplianceRegion { get; set; }
    }

    public interface IIntCompanyPreferences
    {
        bool UseMultiCurrency { get; set; }

        bool UseMultiCurrency2 { get; set; }

        bool LockPeriods { get; set; }

        DateTime? LockDate { get; set; }

        bool? TaxablePaymentsReporting { get; set; }

        DayOfWeek UseTimesheetsWeekStarts { get; set; }
    }

    public interface IIntCompanySettings
    {
        ICurrencyFormat LocalCurrencyFormat { get; set; }

        DateTime? LastBackupDate { get; set; }

        DateTime? LastVerificationDate { get; set; }

        DateTime? PurgeDate { get; set; }

        bool Purge13 { get; set; }
    }
}
