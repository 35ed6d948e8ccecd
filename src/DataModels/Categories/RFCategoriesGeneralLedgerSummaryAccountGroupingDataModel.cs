/*
 * Exposes the account-level fields of one general-ledger summary row for grouping the report by
 * account. Each value is read from the wrapped row on access. The credit marker treats missing
 * debit or credit totals as zero.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesGeneralLedgerSummaryAccountGroupingDataModel : RFDataModel
    {
        public RFCategoriesGeneralLedgerSummaryAccountGroupingDataModel(IRptCategoriesGeneralLedgerSummary CategoriesGeneralLedgerSummaryModel)
        {
            this.CategoriesGeneralLedgerSummaryModel = CategoriesGeneralLedgerSummaryModel;
        }

        private IRptCategoriesGeneralLedgerSummary CategoriesGeneralLedgerSummaryModel { get; set; }

        public override int Id
        {
            // The account id is cast to int, so the row must carry one.
            get { return (int)CategoriesGeneralLedgerSummaryModel.AccountId; }
        }

        public AccountType AccountType
        {
            get { return (AccountType)CategoriesGeneralLedgerSummaryModel.AccountType; }
        }

        public string AccountName
        {
            get { return CategoriesGeneralLedgerSummaryModel.AccountName; }
        }

        public string DisplayAccountNumber
        {
            get { return CategoriesGeneralLedgerSummaryModel.AccountIdentifier; }
        }


        public string IsCredit
        {
            get
            {
                decimal debit = default(decimal);
                decimal credit = default(decimal);
                // A null total counts as zero. So a missing debit with a credit of 25 gives 0
                // against 25, which is "cr", and equal totals also give "cr".
                debit = CategoriesGeneralLedgerSummaryModel.Debit != null ? (decimal)CategoriesGeneralLedgerSummaryModel.Debit : decimal.Zero;
                credit = CategoriesGeneralLedgerSummaryModel.Credit != null ? (decimal)CategoriesGeneralLedgerSummaryModel.Credit : decimal.Zero;

                return (debit > credit) ? "" : "cr";
            }
        }
    }
}
