/*
 * Supplies rows to a statement-of-cash-flow report, either from an account record or as a bare row
 * made from an id and a classification. With a record, Id, classification and balance come from
 * it. Without one, Id and classification come from the stored fields, text values are empty and
 * Balance is null. A record with Id 0 is treated apart: its AccountNumber is blank, and it is the
 * only case where NetIncome yields a model.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFStatementOfCashFlowDataModel : RFDataModel
    {
        private readonly int _id;
        private readonly CashFlowClassification _cashFlowClassification;

        public RFStatementOfCashFlowDataModel()
        {
        }

        /// <summary>
        /// Passes the record to the base as well, so HasValidEntity is true only for rows built
        /// this way.
        /// </summary>
        public RFStatementOfCashFlowDataModel(IRptStatementOfCashFlow cashFlow)
            : base(cashFlow)
        {
            this.Record = cashFlow;
        }

        /// <summary>
        /// Builds a row with no record, holding only an id and a classification. Every
        /// record-backed property then falls back to the values below.
        /// </summary>
        public RFStatementOfCashFlowDataModel(int id, CashFlowClassification cashFlowClassification)
        {
            _id = id;
            _cashFlowClassification = cashFlowClassification;
        }

        private IRptStatementOfCashFlow Record { get; set; }

        public override int Id
        {
            get
            {
                if (Record != null)
                {
                    return Record.Id;
                }
                return _id;
            }
        }

        public string AccountName
        {
            get { return Record != null ? Record.AccountName : string.Empty; }
        }

        public string AccountNumber
        {
            // A record whose Id is 0 shows no account number, while FormattedAccountNumber still
            // returns its Identifier.
            get { return Record != null && Record.Id != 0 ? Record.Identifier : string.Empty; }
        }

        public AccountType AccountType
        {
            get { return Record != null ? Record.AccountType : default(AccountType); }
        }

        public string FormattedAccountNumber
        {
            get
            {
                if (Record == null)
                    return string.Empty;

                return Record.Identifier;
            }
        }

        public CashFlowClassification ClassificationForStatementOfCashFlow
        {
            get
            {
                if (Record != null)
                {
                    return Record.ClassificationForStatementOfCashFlow;
                }
                return _cashFlowClassification;
            }
        }

        public decimal? Balance
        {
            // Null rather than zero without a record, so bare rows show no balance instead of
            // 0.00.
            get { return Record != null ? (decimal?)Record.Balance : null; }
        }

        public string DummyColumn
        {
            // Always empty text.
            get { return string.Empty; }
        }

        /// <summary>
        /// Only for a record with Id 0: it returns a fresh wrapper around that same record. Any
        /// other record, or no record, gives null.
        /// </summary>
        public RFStatementOfCashFlowDataModel NetIncome
        {
            get
            {
                return Record == null || Record.Id != 0
                    ? null
                    : new RFStatementOfCashFlowDataModel(Record);
            }
        }
    }
}
