/*
 * Gathers the results of a profit and loss accrual report into one object. The constructor wraps
 * each source record in an RFProfitAndLossAccrualDataModel and copies the profit-split accounts.
 * It also copies the gross, operating and net profit figures. Only derived types can change these
 * values afterwards.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossAccrualCompositeDataModel
{
    public RFProfitAndLossAccrualCompositeDataModel(
        IRptProfitAndLossAccrualComposite source)
    {
        // ToList builds the wrapped list at once, so adding or removing source records later does
        // not change Accruals.
        Accruals = source.Records.Select(a =>
            new RFProfitAndLossAccrualDataModel(a)).ToList();

        ProfitSplitAccounts = source.ProfitSplitAccounts;

        GrossProfit = source.GrossProfit;
        OperatingProfit = source.OperatingProfit;
        NetProfit = source.NetProfit;
    }

    public IList<RFProfitAndLossAccrualDataModel> Accruals
    {
        get;
        protected set;
    }

    public IEnumerable<IRptProfitSplitAccount>
        ProfitSplitAccounts
    {
        get;
        protected set;
    }

    public decimal GrossProfit
    {
        get;
        protected set;
    }

    public decimal OperatingProfit
    {
        get;
        protected set;
    }

    public decimal NetProfit
    {
        get;
        protected set;
    }
}
