/*
 * Extends the base sales-analysis model with customer fields read from an IRptCustomerAnalyseSales
 * record: sales person, credit limit, terms, and tax and ABN details. The same record is given to
 * the base constructor and also kept here under its narrower interface, so base and derived
 * members read one object.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFCustomerAnalyseSalesDataModel : RFAnalyseSalesBaseDataModel
    {
        #region Constructors

        public RFCustomerAnalyseSalesDataModel()
        {
        }

        public RFCustomerAnalyseSalesDataModel(IRptCustomerAnalyseSales sales) : base(sales)
        {
            CustomerAnalyseSales = sales;
        }

        #endregion

        #region Properties

        private IRptCustomerAnalyseSales CustomerAnalyseSales { get; set; }

        [ProductRestrictions(ProductCode.SaleSubscriptionCard)]
        public string SalePersonName
        {
            get { return CustomerAnalyseSales.SalePersonName; }
        }

        public decimal CreditLimit
        {
            get { return CustomerAnalyseSales.CreditLimitValue.Value; }
        }

        public string CustomerTerms
        {
            get { return CustomerAnalyseSales.CustomerTerms; }
        }

        [ProductRestrictions(ComplianceRegion.Malaysia)]
        public string TaxIdNumber
        {
            get { return CustomerAnalyseSales.TaxIdNumber; }
        }

        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ABNNumber
        {
            get { return CustomerAnalyseSales.ABNNumber; }
        }

        [ProductRestrictions(ComplianceRegion.Australia)]
        public decimal ABNBranch
        {
            get
            {
                decimal abnBranch;
                // TryParse sets abnBranch to 0 when the text is null, empty or not a number, so
                // the property returns 0 instead of throwing; "12" gives 12 and "A1" gives 0.
                decimal.TryParse(CustomerAnalyseSales.ABNBranch, out abnBranch);
                
                return abnBranch;
            }
        }

        #endregion

        #region View Properties

        public string ViewCreditLimit
        {
            // The credit limit is formatted with the record's own currency, the same one the base
            // uses for ViewTotalSales.
            get { return GetFormattedAmount(CustomerAnalyseSales.Currency, CreditLimit); }
        }

        [ProductRestrictions(ComplianceRegion.Australia)]
        public string ViewABNBranch
        {
            // Returns the raw text, not the parsed ABNBranch, so "001" displays as "001" even
            // though ABNBranch is 1.
            get { return CustomerAnalyseSales.ABNBranch; }
        }

        #endregion

    }
}
