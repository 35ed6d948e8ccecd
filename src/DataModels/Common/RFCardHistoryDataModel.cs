/*
 * Turns an IRptCardHistory record into a report row. The constructor copies the card's summary
 * fields and the 24 period amounts into new CardSummary and CardHistory objects. Each CardHistory
 * period property then formats one amount with the card's currency through the inherited
 * GetFormattedAmount. Nothing is formatted at construction: formatting happens on every property
 * read and uses whatever CardSummary and CardHistory hold at that moment, while Id still comes
 * from the original record.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Common;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFCardHistoryDataModel : RFDataModel
    {
        /// <summary>
        /// Kept for Id only; the other getters read the copies made in the constructor.
        /// </summary>
        private IRptCardHistory Record { get; set; }
        /// <summary>
        /// Public and settable, so replacing it after construction changes what the CardHistory
        /// period getters return.
        /// </summary>
        public CardHistory CardHistory { get; set; }
        /// <summary>
        /// Its CardCurrency is passed to every formatted amount, so replacing this object or
        /// changing CardCurrency changes how all 24 periods format.
        /// </summary>
        public CardSummary CardSummary { get; set; }

        /// <summary>
        /// Requires cardHistory and its Summary and History to be non-null, otherwise the first
        /// dereference throws NullReferenceException. The parameterless base constructor is used,
        /// so the record is not passed to RFDataModel.
        /// </summary>
        public RFCardHistoryDataModel(IRptCardHistory cardHistory)
        {
            Record = cardHistory;
            // Summary values are read from the record once, here, field by field, including
            // CardCurrency, which later drives formatting.
            CardSummary = new CardSummary();
            CardSummary.CardName = Record.Summary.CardName;
            CardSummary.CardType = Record.Summary.CardType;
            CardSummary.CardId = Record.Summary.CardId;
            CardSummary.CustomField1 = Record.Summary.CustomField1;
            CardSummary.CustomField2 = Record.Summary.CustomField2;
            CardSummary.CustomField3 = Record.Summary.CustomField3;
            CardSummary.CustomList1 = Record.Summary.CustomList1;
            CardSummary.CustomList2 = Record.Summary.CustomList2;
            CardSummary.CustomList3 = Record.Summary.CustomList3;
            CardSummary.CardCurrency = Record.Summary.CardCurrency;

            // The twelve CYPeriod and twelve LYPeriod amounts are copied one to one by number; a
            // mismatch here would silently shift a column in the report.
            CardHistory = new CardHistory();
            CardHistory.CYPeriod1 = Record.History.CYPeriod1;
            CardHistory.CYPeriod2 = Record.History.CYPeriod2;
            CardHistory.CYPeriod3 = Record.History.CYPeriod3;
            CardHistory.CYPeriod4 = Record.History.CYPeriod4;
            CardHistory.CYPeriod5 = Record.History.CYPeriod5;
            CardHistory.CYPeriod6 = Record.History.CYPeriod6;
            CardHistory.CYPeriod7 = Record.History.CYPeriod7;
            CardHistory.CYPeriod8 = Record.History.CYPeriod8;
            CardHistory.CYPeriod9 = Record.History.CYPeriod9;
            CardHistory.CYPeriod10 = Record.History.CYPeriod10;
            CardHistory.CYPeriod11 = Record.History.CYPeriod11;
            CardHistory.CYPeriod12 = Record.History.CYPeriod12;
            CardHistory.LYPeriod1 = Record.History.LYPeriod1;
            CardHistory.LYPeriod2 = Record.History.LYPeriod2;
            CardHistory.LYPeriod3 = Record.History.LYPeriod3;
            CardHistory.LYPeriod4 = Record.History.LYPeriod4;
            CardHistory.LYPeriod5 = Record.History.LYPeriod5;
            CardHistory.LYPeriod6 = Record.History.LYPeriod6;
            CardHistory.LYPeriod7 = Record.History.LYPeriod7;
            CardHistory.LYPeriod8 = Record.History.LYPeriod8;
            CardHistory.LYPeriod9 = Record.History.LYPeriod9;
            CardHistory.LYPeriod10 = Record.History.LYPeriod10;
            CardHistory.LYPeriod11 = Record.History.LYPeriod11;
            CardHistory.LYPeriod12 = Record.History.LYPeriod12;
        }

        /// <summary>
        /// Returns the Id of the wrapped record rather than any value on the copied summary or
        /// history.
        /// </summary>
        public override int Id
        {
            get { return Record.Id; }
        }
   
        /// <summary>
        /// Each CardHistory period getter formats on demand by pairing the period amount with
        /// CardSummary.CardCurrency. Reading the property twice formats twice and reflects any
        /// change made between reads.
        /// </summary>
        public string CardHistoryCYPeriod1
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod1); }
        }

        public string CardHistoryCYPeriod2
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod2); }
        }

        public string CardHistoryCYPeriod3
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod3); }
        }

        public string CardHistoryCYPeriod4
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod4); }
        }

        public string CardHistoryCYPeriod5
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod5); }
        }

        public string CardHistoryCYPeriod6
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod6); }
        }

        public string CardHistoryCYPeriod7
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod7); }
        }

        public string CardHistoryCYPeriod8
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod8); }
        }

        public string CardHistoryCYPeriod9
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod9); }
        }

        public string CardHistoryCYPeriod10
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod10); }
        }

        public string CardHistoryCYPeriod11
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod11); }
        }

        /// <summary>
        /// Period 12 closes the CYPeriod group; the LYPeriod getters below follow the same pattern
        /// against the LYPeriod amounts.
        /// </summary>
        public string CardHistoryCYPeriod12
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.CYPeriod12); }
        }

        /// <summary>
        /// LYPeriod1 to LYPeriod12 use the same CardSummary.CardCurrency as the CYPeriod
        /// properties, so at any read both groups format in one currency per card.
        /// </summary>
        public string CardHistoryLYPeriod1
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod1); }
        }

        public string CardHistoryLYPeriod2
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod2); }
        }

        public string CardHistoryLYPeriod3
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod3); }
        }

        public string CardHistoryLYPeriod4
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod4); }
        }

        public string CardHistoryLYPeriod5
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod5); }
        }

        public string CardHistoryLYPeriod6
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod6); }
        }

        public string CardHistoryLYPeriod7
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod7); }
        }

        public string CardHistoryLYPeriod8
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod8); }
        }

        public string CardHistoryLYPeriod9
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod9); }
        }

        public string CardHistoryLYPeriod10
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod10); }
        }

        public string CardHistoryLYPeriod11
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod11); }
        }

        /// <summary>
        /// Last of the 24 formatted properties; adding a period needs a field copy in the
        /// constructor as well as a getter here.
        /// </summary>
        public string CardHistoryLYPeriod12
        {
            get { return GetFormattedAmount(CardSummary.CardCurrency, CardHistory.LYPeriod12); }
        }
    }
}
