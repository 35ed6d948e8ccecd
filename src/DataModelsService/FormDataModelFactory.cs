/*
 * Gives form-printing code one static entry point for loading form data models and managing custom
 * form definitions, forwarding each lookup unchanged to a single shared FormDataModelRepository.
 * Initilaise must run first with a company service context. Until then, and again after Clean,
 * every member except IsValid and Initilaise dereferences a null repository and throws
 * NullReferenceException. Because the repository lives in a static field, all callers in the
 * process share one company context, and initialising again replaces it for everyone. Most lookups
 * pair a method taking an array of record ids with a Dummy method that returns one sample model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Item;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Professional;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Service;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.MailingLabels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.NZ_GST;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Receipts;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.RemittanceAdvice;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public static class FormDataModelFactory
    {
        /// <summary>
        /// The one repository every member uses. It is null before Initilaise and after Clean.
        /// </summary>
        private static FormDataModelRepository _formDataModelRepository;

        /// <summary>
        /// Read from the current repository on each access rather than cached here, so it changes
        /// when Initilaise installs a new repository.
        /// </summary>
        public static bool UseMultiCurrency
        {
            get{return _formDataModelRepository.UseMultiCurrency;}
        }

        /// <summary>
        /// Like UseMultiCurrency, this reads through to the current repository on every access.
        /// </summary>
        public static IProductProfile ProductProfile
        {
            get{return _formDataModelRepository.ProductProfile;}
        }

        public static string CompanyPayeeNumber
        {
            get{return _formDataModelRepository.CompanyPayeeNumber;}
        }

        /// <summary>
        /// Each call builds a new repository from the given context and drops any previous one
        /// without calling Clean on it.
        /// </summary>
        public static void Initilaise(IRFServiceContext companyDb)
        {
            _formDataModelRepository = new FormDataModelRepository(companyDb);
        }

        /// <summary>
        /// The only getter that does not throw before Initilaise. It returns false when no
        /// repository exists and otherwise reports the repository's HasInitialised flag.
        /// </summary>
        public static bool IsValid
        {
            get{return _formDataModelRepository != null && _formDataModelRepository.HasInitialised;}
        }

        /// <summary>
        /// Cleans the repository before dropping the reference. A second Clean without a new
        /// Initilaise throws NullReferenceException because the field is already null.
        /// </summary>
        public static void Clean()
        {
            _formDataModelRepository.Clean();
            _formDataModelRepository = null;
        }

        /// <summary>
        /// Always returns true; a failed save reaches the caller only as an exception from the
        /// repository. The filepath argument is a Stream and is passed through unchanged.
        /// </summary>
        public static bool SaveCustomForm(string name,string description,int? formType,Stream filepath)
        {
            _formDataModelRepository.SaveCustomForm(name, description, formType, filepath);
            return true;
        }

        /// <summary>
        /// Like SaveCustomForm, this returns true whenever the repository call returns without
        /// throwing.
        /// </summary>
        public static bool RemoveCustomForm(string formName, int? formType)
        {
            _formDataModelRepository.RemoveCustomForm(formName, formType);
            return true;
        }

        /// <summary>
        /// Returns nothing, so the caller cannot tell from here whether the repository reset
        /// anything.
        /// </summary>
        public static void CheckAndResetCompanyDefaultForms(Enums.CompanyDefaultFormType companyDefaultFormType, string formName, string defaultFormName)
        {
            _formDataModelRepository.CheckAndResetCompanyDefaultForms(companyDefaultFormType, formName, defaultFormName);
        }

        public static void CheckAndDeleteUserPropertyDefaultForms(string userPropertyName, string formName)
        {
            _formDataModelRepository.CheckAndDeleteUserPropertyDefaultForms(userPropertyName, formName);
        }

        public static void CheckAndResetCustomerSellingDetailsPrintedForms(string formName)
        {
            _formDataModelRepository.CheckAndResetCustomerSellingDetailsPrintedForms(formName);
        }

        /// <summary>
        /// This overload takes several categories at once; the overload below takes one nullable
        /// category.
        /// </summary>
        public static IEnumerable<ICustomForm> GetCustomFormsByCategory(IEnumerable<int?> formCategories)
        {
            return _formDataModelRepository.GetCustomFormsByCategory(formCategories);
        }

        /// <summary>
        /// A null category is passed through as null, and its meaning is left to the repository.
        /// </summary>
        public static IEnumerable<ICustomForm> GetCustomFormsByCategory(int? formCategory)
        {
            return _formDataModelRepository.GetCustomFormsByCategory(formCategory);
        }

        /// <summary>
        /// Maps to the repository's GetAllCustomFormDefinitions; the names differ, but nothing is
        /// filtered here.
        /// </summary>
        public static IEnumerable<ICustomForm> GetAllCustomForms()
        {
            return _formDataModelRepository.GetAllCustomFormDefinitions();
        }

        /// <summary>
        /// Filters by form type rather than by category, forwarding the nullable type as given.
        /// </summary>
        public static IEnumerable<ICustomForm> GetCustomFormsByType(int? formType)
        {
            return _formDataModelRepository.GetCustomFormsByType(formType);
        }

        /// <summary>
        /// Returns a single form rather than a sequence. What comes back when no form matches is
        /// decided by the repository.
        /// </summary>
        public static ICustomForm GetCustomFormByNameAndType(string formName, int? formType)
        {
            return _formDataModelRepository.GetCustomFormByNameAndType(formName, formType);
        }

        /// <summary>
        /// Returns Payment Summary Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Employee IDS</param>
        public static IEnumerable<FormPaymentSummaryDataModel> GetPaymentSummaryDataModel(int[] ids)
        {
            // The ids array reaches the repository unchanged, so null or empty input is handled
            // there.
            return _formDataModelRepository.GetPaymentSummaryDataModel(ids);
        }

        /// <summary>
        /// Returns Payment Summary ETP Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Employee IDS</param>
        public static IEnumerable<FormPaymentSummaryEtpDataModel> GetPaymentSummaryEtpDataModel(int[] ids)
        {
            // Forwards ids the same way as GetPaymentSummaryDataModel but yields the ETP models.
            // Neither summary has a Dummy counterpart.
            return _formDataModelRepository.GetPaymentSummaryEtpDataModel(ids);
        }

        /// <summary>
        /// Returns PaySlip Summary Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Employee IDS</param>
        public static IEnumerable<FormPaySlipSummaryDataModel> GetPaySlipSummaryDataModel(int[] ids)
        {
            // Pay slips likewise have only the id-based method and no Dummy method.
            return _formDataModelRepository.GetPaySlipSummaryDataModel(ids);
        }

        /// <summary>
        /// Returns Receipts Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Receipts IDS</param>
        public static IEnumerable<FormReceiptsDataModel> GetReceiptsDataModal(int[] ids)
        {
            return _formDataModelRepository.GetReceiptsDataModal(ids);
        }

        /// <summary>
        /// Returns Receipts Dummy Data  - Used in Form Showcase Template
        /// </summary>
        public static FormReceiptsDataModel GetReceiptsDummyDataModel()
        {
            // Takes no ids and returns one model instead of a sequence.
            return _formDataModelRepository.GetReceiptsDummyDataModel();
        }

        /// <summary>
        /// All six arguments are forwarded in the same order; the flags are neither checked nor
        /// combined here.
        /// </summary>
        public static IEnumerable<FormStatementInvoiceDataModel> GetStatementsInvoiceDataModel(int[] ids, DateTime stmtDate, bool UptoStmtDate, bool IncludeZeroBalance, bool AddFinanceChrge, bool ShowPaymentDetails)
        {
            return _formDataModelRepository.GetStatementsInvoiceDataModel(ids, stmtDate, UptoStmtDate, IncludeZeroBalance, AddFinanceChrge, ShowPaymentDetails);
        }

        /// <summary>
        /// Forwards to the repository's GetStatementsInvoiceDummyDataModel; only this facade's name
        /// is spelled differently.
        /// </summary>
        public static FormStatementInvoiceDataModel GetStatementsInvoiceDummayDataModel()
        {
            return _formDataModelRepository.GetStatementsInvoiceDummyDataModel();
        }


        /// <summary>
        /// Unlike the invoice statement above, this takes a fromDate as well as stmtDate and has no
        /// ShowPaymentDetails flag. The date range is not checked here.
        /// </summary>
        public static IEnumerable<FormStatementActivityDataModel> GetStatementsActivityDataModel(int[] ids, DateTime fromDate, DateTime stmtDate, bool UptoStmtDate, bool IncludeZeroBalance, bool AddFinanceChrge)
        {
            return _formDataModelRepository.GetStatementsActivityDataModel(ids, fromDate, stmtDate, UptoStmtDate, IncludeZeroBalance, AddFinanceChrge);
        }

        public static FormStatementActivityDataModel GetStatementsActivityDummyDataModel()
        {
            return _formDataModelRepository.GetStatementsActivityDummyDataModel();
        }

        /// <summary>
        /// Mailing labels follow the ids-plus-Dummy pattern, and the abbreviated DM names map to
        /// repository methods of the same names.
        /// </summary>
        public static IEnumerable<FormMailingLabelDataModel> GetMailingLabelSummaryDM(int[] ids)
        {
            return _formDataModelRepository.GetMailingLabelSummaryDM(ids);
        }

        public static FormMailingLabelDataModel GetMailingLabelSummaryDummyDM()
        {
            return _formDataModelRepository.GetMailingLabelSummaryDummyDM();
        }

        #region FormCheque

        /// <summary>
        /// Each cheque layout below pairs a detail method taking record ids with a Dummy method
        /// returning one model.
        /// </summary>
        public static FormChequePayableDataModel GetChequePayableDummy()
        {
            return _formDataModelRepository.GetChequePayableDummy();
        }

        public static IEnumerable<FormChequePayableDataModel> GetChequePayableDetails(int[] ids)
        {
            return _formDataModelRepository.GetChequePayableDetails(ids);
        }

        public static IEnumerable<FormChequePayChequeDataModel> GetChequePayChequeDetails(int[] ids)
        {
            return _formDataModelRepository.GetChequePayChequeDetails(ids);
        }

        public static FormChequePayChequeDataModel GetChequePayChequeDummy()
        {
            return _formDataModelRepository.GetChequePayChequeDummy();
        }

        public static IEnumerable<FormChequeRegularDataModel> GetChequeRegularDetails(int[] ids)
        {
            return _formDataModelRepository.GetChequeRegularDetails(ids);
        }

        public static FormChequeRegularDataModel GetChequeRegularDummy()
        {
            return _formDataModelRepository.GetChequeRegularDummy();
        }

        public static IEnumerable<FormChequeRefundDataModel> GetChequeRefundDetails(int[] ids)
        {
            return _formDataModelRepository.GetChequeRefundDetails(ids);
        }

        public static FormChequeRefundDataModel GetChequeRefundDummy()
        {
            return _formDataModelRepository.GetChequeRefundDummy();
        }

        public static IEnumerable<FormChequeDataModel> GetChequeDetails(int[] ids)
        {
            return _formDataModelRepository.GetChequeDetails(ids);
        }

        public static FormChequeDataModel GetChequeDummy()
        {
            return _formDataModelRepository.GetChequeDummy();
        }
        #endregion
        #region RemittanceAdvice
        /// <summary>
        /// Covers three remittance sources: pay bills, spend money and credit refunds. Each has an
        /// id-based method and a Dummy method, and all return FormRemittanceAdviceDataModel.
        /// </summary>
        public static IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdvicePayBillsDataModel(int[] ids)
        {
            return _formDataModelRepository.GetRemittanceAdvicePayBillsDataModel(ids);
        }

        public static FormRemittanceAdviceDataModel GetRemittanceAdvicePayBillsDummyDataModel()
        {
            return _formDataModelRepository.GetRemittanceAdvicePayBillsDummyDataModel();
        }

        public static IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdviceSpendMoneyDataModel(int[] ids)
        {
            return _formDataModelRepository.GetRemittanceAdviceSpendMoneyDataModel(ids);
        }

        public static FormRemittanceAdviceDataModel GetRemittanceAdviceSpendMoneyDummyDataModel()
        {
            return _formDataModelRepository.GetRemittanceAdviceSpendMoneyDummyDataModel();
        }

        public static IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdviceCreditRefundsDataModel(int[] ids)
        {
            return _formDataModelRepository.GetRemittanceAdviceCreditRefundsDataModel(ids);
        }

        public static FormRemittanceAdviceDataModel GetRemittanceAdviceCreditRefundsDummyDataModel()
        {
            return _formDataModelRepository.GetRemittanceAdviceCreditRefundsDummyDataModel();
        }
        #endregion
        #region Purchase Orders
        /// <summary>
        /// Purchase-order lookups take the purchase status first, then the ids, and forward both
        /// unchanged.
        /// </summary>
        public static IEnumerable<FormServicePurchaseOrderDataModel> GetServicePurchaseOrderDataModel(FormPurchaseStatus type, int[] ids)
        {
            return _formDataModelRepository.GetServicePurchaseOrderDataModel(type, ids);
        }
        /// <summary>
        /// Each purchase-order kind has a Dummy method that takes no status.
        /// </summary>
        public static FormServicePurchaseOrderDataModel GetServicePurchaseOrderDummyDataModel()
        {
            return _formDataModelRepository.GetServicePurchaseOrderDummyDataModel();
        }

        public static IEnumerable<FormItemPurchaseOrderDataModel> GetPurchaseOrderItemDataModel(FormPurchaseStatus type, int[] ids)
        {
            return _formDataModelRepository.GetPurchaseOrderItemDataModel(type, ids);
        }
        public static FormItemPurchaseOrderDataModel GetPurchaseOrderItemDummyDataModel()
        {
            return _formDataModelRepository.GetPurchaseOrderItemDummyDataModel();
        }

        public static IEnumerable<FormProfessionalPurchaseOrderDataModel> GetProfessionalPurchaseOrderDataModel(FormPurchaseStatus type, int[] ids)
        {
            return _formDataModelRepository.GetProfessionalPurchaseOrderDataModel(type, ids);
        }
        public static FormProfessionalPurchaseOrderDataModel GetProfessionalPurchaseOrderDummyDataModel()
        {
            return _formDataModelRepository.GetProfessionalPurchaseOrderDummyDataModel();
        }
        /// <summary>
        /// Resolves a purchase status to a PurchaseOrderFormType through the repository; no mapping
        /// is held here.
        /// </summary>
        public static PurchaseOrderFormType GetPurchaseOrderType(FormPurchaseStatus status)
        {
            return _formDataModelRepository.GetPurchaseOrderType(status);
        }
        #endregion
        #region Invoices
        /// <summary>
        /// Invoice lookups take the invoice status first, then the ids, and pass both on unchanged.
        /// </summary>
        public static IEnumerable<FormItemInvoiceDataModel> GetItemPackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetItemPackingSlipInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormItemInvoiceDataModel> GetItemLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetItemLabelInvoiceDataModel(type, ids);
        }
        /// <summary>
        /// The only invoice lookup that also takes the template definition and the
        /// electronic-payments flag. Both reach the repository unchanged.
        /// </summary>
        public static IEnumerable<FormItemInvoiceDataModel> GetPaymentOptionsDataModel(FormInvoiceStatus type, int[] ids, FormTemplateDefinition templateType, bool isElectronicPaymentsEnabled)
        {
            return _formDataModelRepository.GetPaymentOptionsDataModel(type, ids, templateType, isElectronicPaymentsEnabled);
        }
        public static FormItemInvoiceDataModel GetItemInvoiceDummyDataModel()
        {
            return _formDataModelRepository.GetItemInvoiceDummyDataModel();
        }

        /// <summary>
        /// Professional invoices have three id-based variants (plain, packing slip and label) that
        /// share one Dummy method.
        /// </summary>
        public static IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetProfessionalInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalPackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetProfessionalPackingSlipInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetProfessionalLabelInvoiceDataModel(type, ids);
        }
        public static FormProfessionalInvoiceDataModel GetProfessionalInvoiceDummyDataModel()
        {
            return _formDataModelRepository.GetProfessionalInvoiceDummyDataModel();
        }

        public static IEnumerable<FormServiceInvoiceDataModel> GetServicePackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetServicePackingSlipInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormServiceInvoiceDataModel> GetServiceLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetServiceLabelInvoiceDataModel(type, ids);
        }
        public static FormServiceInvoiceDataModel GetServiceInvoiceDummyDataModel()
        {
            return _formDataModelRepository.GetServiceInvoiceDummyDataModel();
        }

        /// <summary>
        /// Time billing offers plain and label variants, plus a Dummy method.
        /// </summary>
        public static IEnumerable<FormTimeBillingInvoiceDataModel> GetTimeBillingInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetTimeBillingInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormTimeBillingInvoiceDataModel> GetTimeBillingLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetTimeBillingLabelInvoiceDataModel(type, ids);
        }
        public static FormTimeBillingInvoiceDataModel GetTimeBillingInvoiceDummyDataModel()
        {
            return _formDataModelRepository.GetTimeBillingInvoiceDummyDataModel();
        }
        #endregion

        /// <summary>
        /// Takes a parameter collection instead of ids and returns a single model.
        /// </summary>
        public static FormNZ_GstDataModel GetNZGstReturn(RFDataParameterCollection formParams)
        {
            return _formDataModelRepository.GetNZGstReturn(formParams);
        }

        /// <summary>
        /// Both out values are assigned by the repository call; this method adds nothing of its
        /// own.
        /// </summary>
        public static void GetFormCategoryAndSubCategory(FormTemplateType formTemplate, out int? category, out int? subCategory)
        {
            _formDataModelRepository.GetFormCategoryAndSubCategory(formTemplate, out category, out subCategory);
        }

        /// <summary>
        /// The item and service invoice lookups sit outside the Invoices region but follow the same
        /// status-then-ids pattern.
        /// </summary>
        public static IEnumerable<FormItemInvoiceDataModel> GetItemInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetItemInvoiceDataModel(type, ids);
        }

        public static IEnumerable<FormServiceInvoiceDataModel> GetServiceInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelRepository.GetServiceInvoiceDataModel(type, ids);
        }
    }
}
