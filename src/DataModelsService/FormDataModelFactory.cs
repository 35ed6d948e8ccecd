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
        private static FormDataModelRepository _formDataModelFactory;

        public static bool UseMultiCurrency
        {
            get{return _formDataModelFactory.UseMultiCurrency;}
        }

        public static IProductProfile ProductProfile
        {
            get{return _formDataModelFactory.ProductProfile;}
        }

        public static string CompanyPayeeNumber
        {
            get{return _formDataModelFactory.CompanyPayeeNumber;}
        }

        public static void Initilaise(IRFServiceContext companyDb)
        {
            _formDataModelFactory = new FormDataModelRepository(companyDb);
        }

        public static bool IsValid
        {
            get{return _formDataModelFactory != null && _formDataModelFactory.HasInitialised;}
        }

        public static void Clean()
        {
            _formDataModelFactory.Clean();
            _formDataModelFactory = null;
        }

        public static bool SaveCustomForm(string name,string description,int? formType,Stream filepath)
        {
            _formDataModelFactory.SaveCustomForm(name, description, formType, filepath);
            return true;
        }

        public static bool RemoveCustomForm(string formName, int? formType)
        {
            _formDataModelFactory.RemoveCustomForm(formName, formType);
            return true;
        }

        public static void CheckAndResetCompanyDefaultForms(Enums.CompanyDefaultFormType companyDefaultFormType, string formName, string defaultFormName)
        {
            _formDataModelFactory.CheckAndResetCompanyDefaultForms(companyDefaultFormType, formName, defaultFormName);
        }

        public static void CheckAndDeleteUserPropertyDefaultForms(string userPropertyName, string formName)
        {
            _formDataModelFactory.CheckAndDeleteUserPropertyDefaultForms(userPropertyName, formName);
        }

        public static void CheckAndResetCustomerSellingDetailsPrintedForms(string formName)
        {
            _formDataModelFactory.CheckAndResetCustomerSellingDetailsPrintedForms(formName);
        }

        public static IEnumerable<ICustomForm> GetCustomFormsByCategory(IEnumerable<int?> formCategories)
        {
            return _formDataModelFactory.GetCustomFormsByCategory(formCategories);
        }

        public static IEnumerable<ICustomForm> GetCustomFormsByCategory(int? formCategory)
        {
            return _formDataModelFactory.GetCustomFormsByCategory(formCategory);
        }

        public static IEnumerable<ICustomForm> GetAllCustomForms()
        {
            return _formDataModelFactory.GetAllCustomFormDefinitions();
        }

        public static IEnumerable<ICustomForm> GetCustomFormsByType(int? formType)
        {
            return _formDataModelFactory.GetCustomFormsByType(formType);
        }

        public static ICustomForm GetCustomFormByNameAndType(string formName, int? formType)
        {
            return _formDataModelFactory.GetCustomFormByNameAndType(formName, formType);
        }

        /// <summary>
        /// Returns Payment Summary Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Employee IDS</param>
        public static IEnumerable<FormPaymentSummaryDataModel> GetPaymentSummaryDataModel(int[] ids)
        {
            return _formDataModelFactory.GetPaymentSummaryDataModel(ids);
        }

        /// <summary>
        /// Returns Payment Summary ETP Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Employee IDS</param>
        public static IEnumerable<FormPaymentSummaryEtpDataModel> GetPaymentSummaryEtpDataModel(int[] ids)
        {
            return _formDataModelFactory.GetPaymentSummaryEtpDataModel(ids);
        }

        /// <summary>
        /// Returns PaySlip Summary Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Employee IDS</param>
        public static IEnumerable<FormPaySlipSummaryDataModel> GetPaySlipSummaryDataModel(int[] ids)
        {
            return _formDataModelFactory.GetPaySlipSummaryDataModel(ids);
        }

        /// <summary>
        /// Returns Receipts Data extracted from Huxley Data.
        /// </summary>
        /// <param name="ids">Receipts IDS</param>
        public static IEnumerable<FormReceiptsDataModel> GetReceiptsDataModal(int[] ids)
        {
            return _formDataModelFactory.GetReceiptsDataModal(ids);
        }

        /// <summary>
        /// Returns Receipts Dummy Data  - Used in Form Showcase Template
        /// </summary>
        public static FormReceiptsDataModel GetReceiptsDummyDataModel()
        {
            return _formDataModelFactory.GetReceiptsDummyDataModel();
        }

        public static IEnumerable<FormStatementInvoiceDataModel> GetStatementsInvoiceDataModel(int[] ids, DateTime stmtDate, bool UptoStmtDate, bool IncludeZeroBalance, bool AddFinanceChrge, bool ShowPaymentDetails)
        {
            return _formDataModelFactory.GetStatementsInvoiceDataModel(ids, stmtDate, UptoStmtDate, IncludeZeroBalance, AddFinanceChrge, ShowPaymentDetails);
        }

        public static FormStatementInvoiceDataModel GetStatementsInvoiceDummayDataModel()
        {
            return _formDataModelFactory.GetStatementsInvoiceDummyDataModel();
        }


        public static IEnumerable<FormStatementActivityDataModel> GetStatementsActivityDataModel(int[] ids, DateTime fromDate, DateTime stmtDate, bool UptoStmtDate, bool IncludeZeroBalance, bool AddFinanceChrge)
        {
            return _formDataModelFactory.GetStatementsActivityDataModel(ids, fromDate, stmtDate, UptoStmtDate, IncludeZeroBalance, AddFinanceChrge);
        }

        public static FormStatementActivityDataModel GetStatementsActivityDummyDataModel()
        {
            return _formDataModelFactory.GetStatementsActivityDummyDataModel();
        }

        public static IEnumerable<FormMailingLabelDataModel> GetMailingLabelSummaryDM(int[] ids)
        {
            return _formDataModelFactory.GetMailingLabelSummaryDM(ids);
        }

        public static FormMailingLabelDataModel GetMailingLabelSummaryDummyDM()
        {
            return _formDataModelFactory.GetMailingLabelSummaryDummyDM();
        }

        #region FormCheque

        public static FormChequePayableDataModel GetChequePayableDummy()
        {
            return _formDataModelFactory.GetChequePayableDummy();
        }

        public static IEnumerable<FormChequePayableDataModel> GetChequePayableDetails(int[] ids)
        {
            return _formDataModelFactory.GetChequePayableDetails(ids);
        }

        public static IEnumerable<FormChequePayChequeDataModel> GetChequePayChequeDetails(int[] ids)
        {
            return _formDataModelFactory.GetChequePayChequeDetails(ids);
        }

        public static FormChequePayChequeDataModel GetChequePayChequeDummy()
        {
            return _formDataModelFactory.GetChequePayChequeDummy();
        }

        public static IEnumerable<FormChequeRegularDataModel> GetChequeRegularDetails(int[] ids)
        {
            return _formDataModelFactory.GetChequeRegularDetails(ids);
        }

        public static FormChequeRegularDataModel GetChequeRegularDummy()
        {
            return _formDataModelFactory.GetChequeRegularDummy();
        }

        public static IEnumerable<FormChequeRefundDataModel> GetChequeRefundDetails(int[] ids)
        {
            return _formDataModelFactory.GetChequeRefundDetails(ids);
        }

        public static FormChequeRefundDataModel GetChequeRefundDummy()
        {
            return _formDataModelFactory.GetChequeRefundDummy();
        }

        public static IEnumerable<FormChequeDataModel> GetChequeDetails(int[] ids)
        {
            return _formDataModelFactory.GetChequeDetails(ids);
        }

        public static FormChequeDataModel GetChequeDummy()
        {
            return _formDataModelFactory.GetChequeDummy();
        }
        #endregion
        #region RemittanceAdvice
        public static IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdvicePayBillsDataModel(int[] ids)
        {
            return _formDataModelFactory.GetRemittanceAdvicePayBillsDataModel(ids);
        }

        public static FormRemittanceAdviceDataModel GetRemittanceAdvicePayBillsDummyDataModel()
        {
            return _formDataModelFactory.GetRemittanceAdvicePayBillsDummyDataModel();
        }

        public static IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdviceSpendMoneyDataModel(int[] ids)
        {
            return _formDataModelFactory.GetRemittanceAdviceSpendMoneyDataModel(ids);
        }

        public static FormRemittanceAdviceDataModel GetRemittanceAdviceSpendMoneyDummyDataModel()
        {
            return _formDataModelFactory.GetRemittanceAdviceSpendMoneyDummyDataModel();
        }

        public static IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdviceCreditRefundsDataModel(int[] ids)
        {
            return _formDataModelFactory.GetRemittanceAdviceCreditRefundsDataModel(ids);
        }

        public static FormRemittanceAdviceDataModel GetRemittanceAdviceCreditRefundsDummyDataModel()
        {
            return _formDataModelFactory.GetRemittanceAdviceCreditRefundsDummyDataModel();
        }
        #endregion
        #region Purchase Orders
        public static IEnumerable<FormServicePurchaseOrderDataModel> GetServicePurchaseOrderDataModel(FormPurchaseStatus type, int[] ids)
        {
            return _formDataModelFactory.GetServicePurchaseOrderDataModel(type, ids);
        }
        public static FormServicePurchaseOrderDataModel GetServicePurchaseOrderDummyDataModel()
        {
            return _formDataModelFactory.GetServicePurchaseOrderDummyDataModel();
        }

        public static IEnumerable<FormItemPurchaseOrderDataModel> GetPurchaseOrderItemDataModel(FormPurchaseStatus type, int[] ids)
        {
            return _formDataModelFactory.GetPurchaseOrderItemDataModel(type, ids);
        }
        public static FormItemPurchaseOrderDataModel GetPurchaseOrderItemDummyDataModel()
        {
            return _formDataModelFactory.GetPurchaseOrderItemDummyDataModel();
        }

        public static IEnumerable<FormProfessionalPurchaseOrderDataModel> GetProfessionalPurchaseOrderDataModel(FormPurchaseStatus type, int[] ids)
        {
            return _formDataModelFactory.GetProfessionalPurchaseOrderDataModel(type, ids);
        }
        public static FormProfessionalPurchaseOrderDataModel GetProfessionalPurchaseOrderDummyDataModel()
        {
            return _formDataModelFactory.GetProfessionalPurchaseOrderDummyDataModel();
        }
        public static PurchaseOrderFormType GetPurchaseOrderType(FormPurchaseStatus status)
        {
            return _formDataModelFactory.GetPurchaseOrderType(status);
        }
        #endregion
        #region Invoices
        public static IEnumerable<FormItemInvoiceDataModel> GetItemPackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetItemPackingSlipInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormItemInvoiceDataModel> GetItemLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetItemLabelInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormItemInvoiceDataModel> GetPaymentOptionsDataModel(FormInvoiceStatus type, int[] ids, FormTemplateDefinition templateType, bool isElectronicPaymentsEnabled)
        {
            return _formDataModelFactory.GetPaymentOptionsDataModel(type, ids, templateType, isElectronicPaymentsEnabled);
        }
        public static FormItemInvoiceDataModel GetItemInvoiceDummyDataModel()
        {
            return _formDataModelFactory.GetItemInvoiceDummyDataModel();
        }

        public static IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetProfessionalInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalPackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetProfessionalPackingSlipInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetProfessionalLabelInvoiceDataModel(type, ids);
        }
        public static FormProfessionalInvoiceDataModel GetProfessionalInvoiceDummyDataModel()
        {
            return _formDataModelFactory.GetProfessionalInvoiceDummyDataModel();
        }

        public static IEnumerable<FormServiceInvoiceDataModel> GetServicePackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetServicePackingSlipInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormServiceInvoiceDataModel> GetServiceLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetServiceLabelInvoiceDataModel(type, ids);
        }
        public static FormServiceInvoiceDataModel GetServiceInvoiceDummyDataModel()
        {
            return _formDataModelFactory.GetServiceInvoiceDummyDataModel();
        }

        public static IEnumerable<FormTimeBillingInvoiceDataModel> GetTimeBillingInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetTimeBillingInvoiceDataModel(type, ids);
        }
        public static IEnumerable<FormTimeBillingInvoiceDataModel> GetTimeBillingLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetTimeBillingLabelInvoiceDataModel(type, ids);
        }
        public static FormTimeBillingInvoiceDataModel GetTimeBillingInvoiceDummyDataModel()
        {
            return _formDataModelFactory.GetTimeBillingInvoiceDummyDataModel();
        }
        #endregion

        public static FormNZ_GstDataModel GetNZGstReturn(RFDataParameterCollection formParams)
        {
            return _formDataModelFactory.GetNZGstReturn(formParams);
        }

        public static void GetFormCategoryAndSubCategory(FormTemplateType formTemplate, out int? category, out int? subCategory)
        {
            _formDataModelFactory.GetFormCategoryAndSubCategory(formTemplate, out category, out subCategory);
        }

        public static IEnumerable<FormItemInvoiceDataModel> GetItemInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetItemInvoiceDataModel(type, ids);
        }

        public static IEnumerable<FormServiceInvoiceDataModel> GetServiceInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            return _formDataModelFactory.GetServiceInvoiceDataModel(type, ids);
        }
    }
}
