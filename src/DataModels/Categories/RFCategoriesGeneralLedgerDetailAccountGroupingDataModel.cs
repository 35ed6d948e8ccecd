/*
 * Exposes the account-level fields of one general-ledger detail row for grouping the report by
 * account. The wrapped row is stored but not passed to the base constructor. Each value is read
 * from the row on access, so nothing is cached.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Utilities.ARLive.Account;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesGeneralLedgerDetailAccountGroupingDataModel : RFDataModel
    {
        public RFCategoriesGeneralLedgerDetailAccountGroupingDataModel(IRptCategoriesGeneralLedgerDetail CategoriesGeneralLedgerDetailModel)
        {
            this.CategoriesGeneralLedgerDetailModel = CategoriesGeneralLedgerDetailModel;
        }

        private IRptCategoriesGeneralLedgerDetail CategoriesGeneralLedgerDetailModel { get; set; }

        public override int Id
        {
            // The account id is cast to int, so the row must carry one.
            get { return (int)CategoriesGeneralLedgerDetailModel.AccountId; }
        }

        public AccountType AccountType
        {
            get { return (AccountType)CategoriesGeneralLedgerDetailModel.AccountType; }
        }

        public int AccountNumber
        {
            // AccountNumber is the identifier parsed to an int by the account utility, while
            // DisplayAccountNumber below keeps the raw identifier text.
            get { return AccountUtility.GetIntAccountNumberFromIdentifier(CategoriesGeneralLedgerDetailModel.AccountIdentifier); }
        }

        public string AccountName
        {
            get { return CategoriesGeneralLedgerDetailModel.AccountName; }
        }

        public string DisplayAccountNumber
        {
            get { return CategoriesGeneralLedgerDetailModel.AccountIdentifier; }
        }

        public string IsCredit
        {
            get
            {
                // A debit of 100 against a credit of 40 gives "", so no marker. A debit of 40
                // against 100 gives "cr", and equal amounts also give "cr".
                return ((CategoriesGeneralLedgerDetailModel.Debit > CategoriesGeneralLedgerDetailModel.Credit)) ? "" : "cr";
            }
        }

        public string BeginningBalanceString
        {
            // Uses the credit-aware formatter with the row's currency type.
            get { return RFDataViewModelFactory.GetForeignCurrencyAmountCr(CategoriesGeneralLedgerDetailModel.CurrencyType, CategoriesGeneralLedgerDetailModel.BeginningBalance); }
        }

    }
}
