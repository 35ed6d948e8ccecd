/*
 * Wraps one customer reimbursable expenses report record as a row model. Most text and date fields
 * read straight through to the wrapped IRptCustomerReimbursableExpenses, and a few apply
 * fallbacks: Description falls back to the supplier's card name, Cost turns a missing value into
 * zero, and PurchaseStatus turns a status value into localised text. The related supplier,
 * account, job and linked customer records are wrapped in their own data models on first read and
 * cached in fields for later reads. Properties need an instance built from a record, since the
 * parameterless constructor leaves the source unset.
 */
using System;

using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Resources.Utilities;  

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales
{
    public class RFCustomerReimbursableExpensesDataModel : RFDataModel
    {
        #region Fields

        /// <summary>
        /// Wrappers built on first read of the matching property and reused on every later read.
        /// </summary>
        private RFCardDataModel _supplier;
        private RFAccountSummaryDataModel _account;
        private RFJobDataModel _job;
        private RFCardDataModel _linkedCustomer;

        #endregion

        #region Constructors

        public RFCustomerReimbursableExpensesDataModel()
        {
        }

        public RFCustomerReimbursableExpensesDataModel(Huxley.Presentation.API.Reporting.Reports.Sales.IRptCustomerReimbursableExpenses customerReimbursableExpensesModel)
            : base(customerReimbursableExpensesModel)
        {
            this.CustomerReimbursableExpensesModel = customerReimbursableExpensesModel;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Has no access modifier, so it is private; only the record constructor sets it, and every
        /// property reads through it.
        /// </summary>
        Huxley.Presentation.API.Reporting.Reports.Sales.IRptCustomerReimbursableExpenses CustomerReimbursableExpensesModel { get; set; }


        public override int Id
        {
            get
            {
                return CustomerReimbursableExpensesModel.Id;
            }
        }

        public string Description
        {
            get
            {
                // A null or empty description is replaced by the supplier's card name, and by an
                // empty string when the record has no supplier; any other description is returned
                // as it is.
                if(string.IsNullOrEmpty(CustomerReimbursableExpensesModel.Description))
                {
                    if (Supplier == null)
                        return string.Empty;

                    return Supplier.CardName;
                }
                else
                    return CustomerReimbursableExpensesModel.Description;
            }
        }


        public DateTime? DateInvoice
        {
            get
            {
                return CustomerReimbursableExpensesModel.DateInvoice;
            }
        }

        public decimal Cost
        {
            get
            {
                // A missing cost reads as 0, so callers always get a plain decimal.
                return CustomerReimbursableExpensesModel.Cost ?? 0;
            }
        }

        public bool IsReimburse
        {
            get
            {
                return CustomerReimbursableExpensesModel.IsReimburse;
            }
        }

        public string CustomList1
        {
            get
            {
                return CustomerReimbursableExpensesModel.CustomList1;
            }
        }

        public string CustomList2
        {
            get
            {
                return CustomerReimbursableExpensesModel.CustomList2;
            }
        }

        public string CustomList3
        {
            get
            {
                return CustomerReimbursableExpensesModel.CustomList3;
            }
        }

        public string CustomField1
        {
            get
            {
                return CustomerReimbursableExpensesModel.CustomField1;
            }
        }

        public string CustomField2
        {
            get
            {
                return CustomerReimbursableExpensesModel.CustomField2;
            }
        }

        public string CustomField3
        {
            get
            {
                return CustomerReimbursableExpensesModel.CustomField3;
            }
        }

        public string JournalMemo
        {
            get
            {
                return CustomerReimbursableExpensesModel.JournalMemo;
            }
        }

        public string PurchaseNumber
        {
            get
            {
                return CustomerReimbursableExpensesModel.PurchaseNumber;
            }
        }

        public string SupplierInvNumber
        {
            get
            {
                return CustomerReimbursableExpensesModel.SupplierInvNumber;
            }
        }

        public RFCardDataModel Supplier
        {
            get
            {
                // Only wraps when the record has a supplier. Otherwise the field stays null, the
                // check runs again on the next read, and Description relies on that null to return
                // an empty string.
                if (this._supplier == null && CustomerReimbursableExpensesModel.Supplier != null)
                {
                    this._supplier = new RFCardDataModel(CustomerReimbursableExpensesModel.Supplier);
                }

                return this._supplier;
            }
        }

        public RFAccountSummaryDataModel Account
        {
            get
            {
                // Unlike Supplier, the record's account is wrapped without first checking it for
                // null; the wrapper is made once and cached.
                if (this._account == null)
                    this._account = new RFAccountSummaryDataModel(CustomerReimbursableExpensesModel.Account);

                return this._account;
            }
        }

        public RFJobDataModel Job
        {
            get
            {
                // Same pattern as Account: the job wrapper is created on the first read and cached
                // in the field.
                if (this._job == null)
                    this._job = new RFJobDataModel(CustomerReimbursableExpensesModel.Job);

                return this._job;
            }
        }

        public RFCardDataModel LinkedCustomer
        {
            get
            {
                // Same pattern again for the linked customer, wrapped without a null check and
                // cached after the first read.
                if (this._linkedCustomer == null)
                    this._linkedCustomer = new RFCardDataModel(CustomerReimbursableExpensesModel.LinkedCustomer);

                return this._linkedCustomer;
            }
        }

        public string PurchaseStatus
        {
            get
            {
                // A missing status gives an empty string; otherwise the status value is passed to
                // RFLocalisationUtil to get its display text.
                if (!CustomerReimbursableExpensesModel.PurchaseStatus.HasValue)
                    return string.Empty;

                return RFLocalisationUtil.GetRFLocalisedText(CustomerReimbursableExpensesModel.PurchaseStatus.Value);
            }
        }

        public string ItemNumber
        {
            get
            {
                return CustomerReimbursableExpensesModel.ItemNumber;
            }
        }

        public string ItemName
        {
            get
            {
                return CustomerReimbursableExpensesModel.ItemName;
            }
        }

	    #endregion

    }
}
