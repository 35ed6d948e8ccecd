/*
 * Builds the data models that printed business forms are filled from, and stores and queries
 * custom form definitions. Each query method runs the initialisation guard, asks the shared
 * IRFServiceContext for a sales, purchases, payroll, banking or tax service, fills a filter object
 * with the form ids and type, and wraps each returned record in a data model. The Dummy methods
 * wrap fixed sample sources instead. Context and PresentationService are set by the constructor
 * and cleared by Clean, after which every guarded member throws. When a needed service cannot be
 * created, most methods return null rather than an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Services;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.API.Services.Entities;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.MailingLabels;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.RemittanceAdvice;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.Report.API.Services;
using VALNEVIK.Huxley.RF.API.Core.Exceptions;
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
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Receipts;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.RemittanceAdvice;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.NZ_GST;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    /// <summary>
    /// Keeps only the context, the presentation service and the initialised flag as state. Each
    /// method asks Context for its service on every call rather than holding one in a field.
    /// </summary>
    public sealed class FormDataModelRepository
    {
        /// <summary>
        /// Fetches pre-printed item invoices for the given ids through the Report.API sales forms
        /// service. The projection is deferred: each FormItemInvoiceDataModel is built only when
        /// the caller enumerates the result, and the Context property is read at that moment, so
        /// the sequence should be consumed before Clean is called.
        /// </summary>
        public IEnumerable<FormItemInvoiceDataModel> GetItemInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            // The guard runs before Context is touched, so after Clean a caller gets RFException
            // rather than a NullReferenceException.
            ThrowIfNotInitialised();

            Report.API.Services.ISalesFormsService service = Context.CreateService<Report.API.Services.ISalesFormsService>();

            // A missing service makes the method return null, so callers must check for null
            // before enumerating.
            if (null == service)
            {
                return null;
            }

            // CompanyInfo is passed along with the invoice type and ids. The ids go through
            // unchanged, so a null or empty array is left for the service to interpret.
            Report.API.FilterProperties.Form.FormFilterParameters settings = new Report.API.FilterProperties.Form.FormFilterParameters
            {
                InvoiceFormType = type,
                FormIds = ids,
                CompanyInfo = Context.CompanyInfo
            };

            return service.GetPrePrintedItemInvoice(settings).Select(invoice => new FormItemInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Same flow as the item invoice query, but calls GetServiceInvoice and wraps each record
        /// as a FormServiceInvoiceDataModel.
        /// </summary>
        public IEnumerable<FormServiceInvoiceDataModel> GetServiceInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            VALNEVIK.Huxley.Report.API.Services.ISalesFormsService service = Context.CreateService<VALNEVIK.Huxley.Report.API.Services.ISalesFormsService>();
            
            if (null == service)
            {
                return null;
            }

            // Unlike the item and payment options queries, these settings carry no CompanyInfo,
            // only the invoice type and ids.
            Report.API.FilterProperties.Form.FormFilterParameters settings = new Report.API.FilterProperties.Form.FormFilterParameters
                                                                             {
                                                                                 InvoiceFormType = type,
                                                                                 FormIds = ids,
                                                                             };

            return service.GetServiceInvoice(settings).Select(invoice => new FormServiceInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Fetches item invoices for payment options, passing the template name and the electronic
        /// payments flag to the service. The records are wrapped as ordinary item invoice models,
        /// so callers handle them like any other item invoice.
        /// </summary>
        public IEnumerable<FormItemInvoiceDataModel> GetPaymentOptionsDataModel(FormInvoiceStatus type, int[] ids, FormTemplateDefinition templateType, bool isElectronicPaymentsEnabled)
        {
            ThrowIfNotInitialised();

            Report.API.Services.ISalesFormsService service = Context.CreateService<Report.API.Services.ISalesFormsService>();

            if (null == service)
            {
                return null;
            }

            // templateType is dereferenced here, so a null template throws NullReferenceException
            // after the service has already been created.
            Report.API.FilterProperties.Form.FormFilterParameters settings = new Report.API.FilterProperties.Form.FormFilterParameters
            {
                InvoiceFormType = type,
                FormIds = ids,
                CompanyInfo = Context.CompanyInfo,
                FormTemplate = templateType.FormTemplateName
            };

            // isElectronicPaymentsEnabled travels as a separate argument, not inside the settings
            // object.
            return service.GetPaymentOptionsInvoice(settings, isElectronicPaymentsEnabled).Select(invoice => new FormItemInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Clears the flag, stores the context and creates the presentation service, then marks the
        /// instance initialised. A null context throws NullReferenceException at the CreateService
        /// call. If CreateService returns null, HasInitialised still becomes true, but the guard
        /// also checks PresentationService, so every guarded member will throw RFException.
        /// </summary>
        public FormDataModelRepository(IRFServiceContext context)
        {
            HasInitialised = false;
            Context = context;
            PresentationService = context.CreateService<IPresentationService>();
            HasInitialised = true;
        }

        /// <summary>
        /// Drops the context and the presentation service and clears the flag; nothing restores
        /// them, so a new repository must be constructed to use this one's functions again. Members
        /// that skip the guard, such as the default form reset methods, then fail with
        /// NullReferenceException instead of RFException.
        /// </summary>
        public void Clean()
        {
            Context = null;
            HasInitialised = false;
            PresentationService = null;
        }

        /// <summary>
        /// Set only by the constructor and Clean. A true value alone does not mean calls succeed,
        /// because the guard also requires Context and PresentationService.
        /// </summary>
        public bool HasInitialised { get; private set; }

        /// <summary>
        /// Multi-currency applies only when the product code is at least Version2018 and the
        /// company preference is switched on.
        /// </summary>
        public bool UseMultiCurrency
        {
            get
            {
                ThrowIfNotInitialised();

                // A missing profile or missing preferences yield false rather than an exception.
                // Otherwise the enum values are compared as ints: a product code equal to
                // Version2018 with the preference set gives true, while any lower code gives false
                // whatever the preference says.
                return ProductProfile == null || Context?.CompanyPreferences == null
                   ? false
                   : (int)ProductProfile.ProductCode >= (int)VALNEVIK.Huxley.API.Configuration.ProductCode.Version2018 &&
                     Context.CompanyPreferences.UseMultiCurrency;
            }
        }

        /// <summary>
        /// Returns the company's local currency format, or the type's default value when the
        /// profile, the context or the company settings is missing.
        /// </summary>
        public ICurrencyFormat LocalCurrencyFormat
        {
            get
            {
                ThrowIfNotInitialised();

                return ProductProfile == null || Context == null || Context.CompanySettings == null
                           ? default
                           : Context.CompanySettings.LocalCurrencyFormat;
            }
        }

        /// <summary>
        /// Its presence is one of the three conditions the initialisation guard checks.
        /// </summary>
        private IPresentationService PresentationService { get; set; }
        /// <summary>
        /// Source of every service and of the company info, preferences and settings; null after
        /// Clean.
        /// </summary>
        private IRFServiceContext Context { get; set; }

        /// <summary>
        /// Guarded read of the context's product profile. UseMultiCurrency and LocalCurrencyFormat
        /// read through this getter, so the guard runs again inside them.
        /// </summary>
        public VALNEVIK.Huxley.API.Configuration.IProductProfile ProductProfile 
        { 
            get
            { 
                ThrowIfNotInitialised();
                return Context.ProductProfile;
            }
        }

        /// <summary>
        /// Throws NullReferenceException when the context carries no CompanyInfo, since only the
        /// context itself is checked.
        /// </summary>
        public string CompanyPayeeNumber
        {
            get
            {
                ThrowIfNotInitialised();

                return Context.CompanyInfo.PayeeNumber;
            }
        }

        /// <summary>
        /// Fails with RFException when the flag is off or either the context or the presentation
        /// service is missing. The three are checked together because Clean clears all of them,
        /// while a failed presentation service creation leaves only the flag set.
        /// </summary>
        private void ThrowIfNotInitialised()
        {
            if (!HasInitialised || null == Context || null == PresentationService)
            {
                throw new RFException("Company Data context has not been initialised yet!");
            }
        }

        /// <summary>
        /// Payroll payment summaries for the given ids from the presentation payroll service. These
        /// models are built from the summary alone, without Context, so they do not read the
        /// context when enumerated.
        /// </summary>
        public IEnumerable<FormPaymentSummaryDataModel> GetPaymentSummaryDataModel(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPayrollService service = Context.CreateService<IPresentationPayrollService>();
            if (null == service)
            {
                return null;
            }

            // This FormFilterParameters is written without the Report.API qualifier used by the
            // first three invoice queries, and it carries only the ids.
            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetFrmPaymentSummary(filterParams).Select(summary => new FormPaymentSummaryDataModel(summary));
        }

        /// <summary>
        /// Same as the payment summary query, but reads the ETP summaries and wraps them in the ETP
        /// model.
        /// </summary>
        public IEnumerable<FormPaymentSummaryEtpDataModel> GetPaymentSummaryEtpDataModel(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPayrollService service = Context.CreateService<IPresentationPayrollService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetFrmPaymentSummaryETP(filterParams).Select(summary => new FormPaymentSummaryEtpDataModel(summary));
        }

        /// <summary>
        /// Pay slip summaries for the given ids, through the same payroll service and the same
        /// ids-only filter.
        /// </summary>
        public IEnumerable<FormPaySlipSummaryDataModel> GetPaySlipSummaryDataModel(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPayrollService service = Context.CreateService<IPresentationPayrollService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetFrmPaySlipSummary(filterParams).Select(summary => new FormPaySlipSummaryDataModel(summary));
        }

        /// <summary>
        /// Same as GetPaySlipSummaryDataModel except for the service method called and the model
        /// type each summary is wrapped in.
        /// </summary>
        public IEnumerable<FormPaySlipSummaryMYOBBDataModel> GetPaySlipSummaryMYOBBDataModel(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPayrollService service = Context.CreateService<IPresentationPayrollService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
            {
                FormIds = ids
            };

            return service.GetFrmPaySlipSummaryMYOBB(filterParams).Select(summrary => new FormPaySlipSummaryMYOBBDataModel(summrary));
        }

        /// <summary>
        /// Builds the GST return model from an options object stored under the NZ_GST_OPTIONS key.
        /// Null parameters, a missing key, a missing service or a null form from the service each
        /// give null.
        /// </summary>
        public FormNZ_GstDataModel GetNZGstReturn(RFDataParameterCollection formParams)
        {
            ThrowIfNotInitialised();

            if (formParams != null && formParams.ContainsKey("NZ_GST_OPTIONS"))
            {
                // The value is cast with as, so an entry of another type reaches the service as
                // null options instead of throwing here.
                INZGSTReturnOptions gstOptions = formParams["NZ_GST_OPTIONS"] as INZGSTReturnOptions;

                IPresentationGstSalesTaxReportsService service = Context.CreateService<IPresentationGstSalesTaxReportsService>();
                if (null == service)
                {
                    return null;
                }

                var actualData = service.GetNZGSTReturnForm(gstOptions);
                if (actualData == null)
                {
                    return null;
                }

                return new FormNZ_GstDataModel(actualData);
            }

            return null;
        }

        /// <summary>
        /// Receipts for the given ids from the presentation sales service, each wrapped as a
        /// receipts model.
        /// </summary>
        public IEnumerable<FormReceiptsDataModel> GetReceiptsDataModal(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetReceiptsSummary(filterParams).Select(summary => new FormReceiptsDataModel(summary));
        }

        /// <summary>
        /// Builds a receipts model from the built-in dummy source, so no service call and no ids
        /// are needed, though the guard still applies.
        /// </summary>
        public FormReceiptsDataModel GetReceiptsDummyDataModel()
        {
            ThrowIfNotInitialised();

            return new FormReceiptsDataModel(new FormReceiptsDummyDataModel());
        }

        /// <summary>
        /// Customer statements in invoice layout. The statement date, up-to-date, zero-balance and
        /// ageing flags go to the service query, while addFinanceCharge and showPaymentDetails are
        /// given only to each model's constructor, so they shape the output but not which records
        /// come back.
        /// </summary>
        public IEnumerable<FormStatementInvoiceDataModel> GetStatementsInvoiceDataModel(int[] ids, DateTime stmtDate, bool upToStmtDate, bool includeZeroBalance, bool addFinanceCharge, bool showPaymentDetails, bool useDefaultAgeingPeriods = false)
        {
            ThrowIfNotInitialised();
            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }
            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetInvoiceStatement(filterParams, stmtDate, upToStmtDate, includeZeroBalance, useDefaultAgeingPeriods).Select(summary => new FormStatementInvoiceDataModel(Context, summary, addFinanceCharge, showPaymentDetails));
        }

        /// <summary>
        /// Dummy statement model built through the two-argument model constructor, so no finance
        /// charge or payment detail flags are supplied.
        /// </summary>
        public FormStatementInvoiceDataModel GetStatementsInvoiceDummyDataModel()
        {
            ThrowIfNotInitialised();

            FormStmtsInvoiceDummyDataModel dummyDataModel = new FormStmtsInvoiceDummyDataModel();

            return new FormStatementInvoiceDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Statements in activity layout, covering fromDate through stmtDate. As with the invoice
        /// layout, addFinanceCharge goes only to the model, and useDefaultAgeingPeriods is false
        /// unless the caller sets it.
        /// </summary>
        public IEnumerable<FormStatementActivityDataModel> GetStatementsActivityDataModel(int[] ids, DateTime fromDate, DateTime stmtDate, bool upToStmtDate, bool includeZeroBalance, bool addFinanceCharge, bool useDefaultAgeingPeriods = false)
        {
            ThrowIfNotInitialised();
            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }
            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetStatementActivity(filterParams, fromDate, stmtDate, upToStmtDate, includeZeroBalance, useDefaultAgeingPeriods).Select(summary => new FormStatementActivityDataModel(Context, summary, addFinanceCharge));
        }
        /// <summary>
        /// Dummy activity statement built from a fixed source together with the context.
        /// </summary>
        public FormStatementActivityDataModel GetStatementsActivityDummyDataModel()
        {
            ThrowIfNotInitialised();

            FormStmtsActivityDummyDataModel dummyDataModel = new FormStmtsActivityDummyDataModel();

            return new FormStatementActivityDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Mailing labels for the given ids, read through the sales service and wrapped without
        /// Context.
        /// </summary>
        public IEnumerable<FormMailingLabelDataModel> GetMailingLabelSummaryDM(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetMailingLabelSummary(filterParams).Select(summary => new FormMailingLabelDataModel(summary));
        }

        /// <summary>
        /// Dummy mailing label model from the fixed sample source; no service call.
        /// </summary>
        public FormMailingLabelDataModel GetMailingLabelSummaryDummyDM()
        {
            ThrowIfNotInitialised();

            FormMailingLabelDummyDataModel dummyDataModel = new FormMailingLabelDummyDataModel();

            return new FormMailingLabelDataModel(dummyDataModel);
        }

        /// <summary>
        /// Dummy payable cheque. The cheque methods below come in pairs of a real query and a dummy
        /// built from a fixed source.
        /// </summary>
        public FormChequePayableDataModel GetChequePayableDummy()
        {
            ThrowIfNotInitialised();

            return new FormChequePayableDataModel(new FormChequePayableDummyDataModel());
        }

        /// <summary>
        /// Payable cheque details come from the purchases service, as do the regular, refund and
        /// plain cheque queries.
        /// </summary>
        public IEnumerable<FormChequePayableDataModel> GetChequePayableDetails(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetLaserChequePayableDetails(filterParams).Select(summary => new FormChequePayableDataModel(summary));
        }

        /// <summary>
        /// Pay cheques are the only cheque kind read from the payroll service rather than the
        /// purchases service.
        /// </summary>
        public IEnumerable<FormChequePayChequeDataModel> GetChequePayChequeDetails(int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationPayrollService service = Context.CreateService<IPresentationPayrollService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
            {
                FormIds = ids
            };

            return service.GetLaserChequePayChequeDetails(filterParams).Select(summary => new FormChequePayChequeDataModel(summary));
        }

        /// <summary>
        /// Dummy pay cheque from its fixed sample source.
        /// </summary>
        public FormChequePayChequeDataModel GetChequePayChequeDummy()
        {
            ThrowIfNotInitialised();

            return new FormChequePayChequeDataModel(new FormChequePayChequeDummyDataModel());
        }

        /// <summary>
        /// Regular laser cheques for the given ids, from the purchases service.
        /// </summary>
        public IEnumerable<FormChequeRegularDataModel> GetChequeRegularDetails(int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
            {
                FormIds = ids
            };

            return service.GetLaserChequeRegularDetails(filterParams).Select(summary => new FormChequeRegularDataModel(summary));
        }

        /// <summary>
        /// Dummy regular cheque from its fixed sample source.
        /// </summary>
        public FormChequeRegularDataModel GetChequeRegularDummy()
        {
            ThrowIfNotInitialised();

            return new FormChequeRegularDataModel(new FormLaserChequeRegularDummyDataModel());
        }

        /// <summary>
        /// Refund cheques for the given ids, from the purchases service.
        /// </summary>
        public IEnumerable<FormChequeRefundDataModel> GetChequeRefundDetails(int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
            {
                FormIds = ids
            };

            return service.GetLaserChequeRefundDetails(filterParams).Select(summary => new FormChequeRefundDataModel(summary));
        }

        /// <summary>
        /// Dummy refund cheque from its fixed sample source.
        /// </summary>
        public FormChequeRefundDataModel GetChequeRefundDummy()
        {
            ThrowIfNotInitialised();

            return new FormChequeRefundDataModel(new FormLaserChequeRefundDummyDataModel());
        }

        /// <summary>
        /// Plain laser cheque details for the given ids, from the purchases service.
        /// </summary>
        public IEnumerable<FormChequeDataModel> GetChequeDetails(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetLaserChequeDetails(filterParams).Select(summary => new FormChequeDataModel(summary));
        }

        /// <summary>
        /// Dummy cheque from its fixed sample source.
        /// </summary>
        public FormChequeDataModel GetChequeDummy()
        {
            ThrowIfNotInitialised();

            return new FormChequeDataModel(new FormChequeDummyDataModel());
        }

        /// <summary>
        /// Remittance advice for bill payments, read through the purchases service.
        /// </summary>
        public IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdvicePayBillsDataModel(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetRemittanceAdvicePayBills(filterParams).Select(summary => new FormRemittanceAdviceDataModel(summary));
        }

        /// <summary>
        /// All three remittance advice dummies wrap the same base dummy source type, so they start
        /// from the same sample data.
        /// </summary>
        public FormRemittanceAdviceDataModel GetRemittanceAdvicePayBillsDummyDataModel()
        {
            ThrowIfNotInitialised();

            return new FormRemittanceAdviceDataModel(new FormRemittanceAdviceBaseDummyDataModel());
        }

        /// <summary>
        /// Remittance advice for spend money transactions, also through the purchases service and
        /// the same model type.
        /// </summary>
        public IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdviceSpendMoneyDataModel(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetRemittanceAdviceSpendMoney(filterParams).Select(summary => new FormRemittanceAdviceDataModel(summary));
        }

        public FormRemittanceAdviceDataModel GetRemittanceAdviceSpendMoneyDummyDataModel()
        {
            ThrowIfNotInitialised();

            return new FormRemittanceAdviceDataModel(new FormRemittanceAdviceBaseDummyDataModel());
        }

        /// <summary>
        /// Credit refund remittance advice is the only remittance query served by the banking
        /// service.
        /// </summary>
        public IEnumerable<FormRemittanceAdviceDataModel> GetRemittanceAdviceCreditRefundsDataModel(int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationBankingService service = Context.CreateService<IPresentationBankingService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    FormIds = ids
                                                };

            return service.GetRemittanceAdviceCreditRefunds(filterParams).Select(summary => new FormRemittanceAdviceDataModel(summary));
        }

        public FormRemittanceAdviceDataModel GetRemittanceAdviceCreditRefundsDummyDataModel()
        {
            ThrowIfNotInitialised();

            return new FormRemittanceAdviceDataModel(new FormRemittanceAdviceBaseDummyDataModel());
        }

        /// <summary>
        /// Service purchase orders. The purchase status is mapped through GetPurchaseOrderType
        /// before it goes into the filter, so any status other than order or quote is sent as None.
        /// </summary>
        public IEnumerable<FormServicePurchaseOrderDataModel> GetServicePurchaseOrderDataModel(FormPurchaseStatus type, int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    PurchaseOrderFormType = GetPurchaseOrderType(type),
                                                    FormIds = ids
                                                };

            return service.GetServicePurchaseOrder(filterParams)
                          .Select(purchaseOrder => new FormServicePurchaseOrderDataModel(Context, purchaseOrder));
        }

        /// <summary>
        /// Dummy service purchase order, built with the context like the real ones.
        /// </summary>
        public FormServicePurchaseOrderDataModel GetServicePurchaseOrderDummyDataModel()
        {
            ThrowIfNotInitialised();

            var dummyDataModel = new FormServicePurchaseOrderDummyDataModel();

            return new FormServicePurchaseOrderDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Item purchase orders, with the same status mapping and filter as the service purchase
        /// order query.
        /// </summary>
        public IEnumerable<FormItemPurchaseOrderDataModel> GetPurchaseOrderItemDataModel(FormPurchaseStatus type, int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    PurchaseOrderFormType = GetPurchaseOrderType(type),
                                                    FormIds = ids
                                                };

            return service.GetItemPurchaseOrder(filterParams).Select(purchaseOrder => new FormItemPurchaseOrderDataModel(Context, purchaseOrder));
        }

        /// <summary>
        /// Dummy item purchase order from its fixed sample source.
        /// </summary>
        public FormItemPurchaseOrderDataModel GetPurchaseOrderItemDummyDataModel()
        {
            ThrowIfNotInitialised();
            var dummyDataModel = new FormItemPurchaseOrderDummyDataModel();
            return new FormItemPurchaseOrderDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Professional purchase orders, with the same status mapping and filter as the other
        /// purchase order queries.
        /// </summary>
        public IEnumerable<FormProfessionalPurchaseOrderDataModel> GetProfessionalPurchaseOrderDataModel(FormPurchaseStatus type, int[] ids)
        {
            ThrowIfNotInitialised();
            IPresentationPurchasesService service = Context.CreateService<IPresentationPurchasesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
            {
                PurchaseOrderFormType = GetPurchaseOrderType(type),
                FormIds = ids
            };

            return service.GetProfessionalPurchaseOrder(filterParams).Select(purchaseOrder => new FormProfessionalPurchaseOrderDataModel(Context, purchaseOrder));
        }

        /// <summary>
        /// Dummy professional purchase order, built with the context.
        /// </summary>
        public FormProfessionalPurchaseOrderDataModel GetProfessionalPurchaseOrderDummyDataModel()
        {
            ThrowIfNotInitialised();

            FormProfessionalPurchaseOrderDummyDataModel dummyDataModel = new FormProfessionalPurchaseOrderDummyDataModel();

            return new FormProfessionalPurchaseOrderDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Maps a form purchase status to a purchase order form type. PurchaseOrder and
        /// PurchaseQuote map to their namesakes, and every other value falls through to None. It
        /// needs no context and does not run the guard.
        /// </summary>
        public PurchaseOrderFormType GetPurchaseOrderType(FormPurchaseStatus status)
        {
            var type = PurchaseOrderFormType.None;

            switch (status)
            {
                case FormPurchaseStatus.PurchaseOrder:
                    type = PurchaseOrderFormType.PurchaseOrder;
                    break;

                case FormPurchaseStatus.PurchaseQuote:
                    type = PurchaseOrderFormType.PurchaseQuote;
                    break;
            }
            
            return type;
        }

        /// <summary>
        /// Item packing slips go through the presentation sales service rather than the Report.API
        /// service used by GetItemInvoiceDataModel, but produce the same model type.
        /// </summary>
        public IEnumerable<FormItemInvoiceDataModel> GetItemPackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetItemPackingSlip(filterParams).Select(invoice => new FormItemInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Item labels for the given invoice type and ids, wrapped as item invoice models.
        /// </summary>
        public IEnumerable<FormItemInvoiceDataModel> GetItemLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetItemLabel(filterParams).Select(invoice => new FormItemInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Dummy item invoice, shared by the item invoice, packing slip and label forms since they
        /// use one model type.
        /// </summary>
        public FormItemInvoiceDataModel GetItemInvoiceDummyDataModel()
        {
            ThrowIfNotInitialised();

            var dummyDataModel = new FormItemInvoiceDummyDataModel();

            return new FormItemInvoiceDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Professional invoices from the sales service's GetProfessionalInvoiceNew method.
        /// </summary>
        public IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetProfessionalInvoiceNew(filterParams).Select(invoice => new FormProfessionalInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Professional packing slips, wrapped in the professional invoice model.
        /// </summary>
        public IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalPackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetProfessionalPackingSlip(filterParams).Select(invoice => new FormProfessionalInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Professional labels, wrapped in the professional invoice model.
        /// </summary>
        public IEnumerable<FormProfessionalInvoiceDataModel> GetProfessionalLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
            {
                InvoiceFormType = type,
                FormIds = ids
            };

            return service.GetProfessionalLabel(filterParams).Select(invoice => new FormProfessionalInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Dummy professional invoice from its fixed sample source.
        /// </summary>
        public FormProfessionalInvoiceDataModel GetProfessionalInvoiceDummyDataModel()
        {
            ThrowIfNotInitialised();

            var dummyDataModel = new FormProfessionalInvoiceDummyDataModel();

            return new FormProfessionalInvoiceDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Service packing slips from the presentation sales service, unlike the service invoice
        /// query that uses the Report.API service.
        /// </summary>
        public IEnumerable<FormServiceInvoiceDataModel> GetServicePackingSlipInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetServicePackingSlip(filterParams).Select(invoice => new FormServiceInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Service labels, wrapped in the service invoice model.
        /// </summary>
        public IEnumerable<FormServiceInvoiceDataModel> GetServiceLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetServiceLabel(filterParams).Select(invoice => new FormServiceInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Dummy service invoice from its fixed sample source.
        /// </summary>
        public FormServiceInvoiceDataModel GetServiceInvoiceDummyDataModel()
        {
            ThrowIfNotInitialised();

            var dummyDataModel = new FormServiceInvoiceDummyDataModel();

            return new FormServiceInvoiceDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Time billing invoices for the given invoice type and ids.
        /// </summary>
        public IEnumerable<FormTimeBillingInvoiceDataModel> GetTimeBillingInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetTimeBillingInvoice(filterParams).Select(invoice => new FormTimeBillingInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Time billing labels, wrapped in the time billing invoice model.
        /// </summary>
        public IEnumerable<FormTimeBillingInvoiceDataModel> GetTimeBillingLabelInvoiceDataModel(FormInvoiceStatus type, int[] ids)
        {
            ThrowIfNotInitialised();

            IPresentationSalesService service = Context.CreateService<IPresentationSalesService>();
            if (null == service)
            {
                return null;
            }

            FormFilterParameters filterParams = new FormFilterParameters
                                                {
                                                    InvoiceFormType = type,
                                                    FormIds = ids
                                                };

            return service.GetTimeBillingLabel(filterParams).Select(invoice => new FormTimeBillingInvoiceDataModel(Context, invoice));
        }

        /// <summary>
        /// Dummy time billing invoice from its fixed sample source.
        /// </summary>
        public FormTimeBillingInvoiceDataModel GetTimeBillingInvoiceDummyDataModel()
        {
            ThrowIfNotInitialised();

            var dummyDataModel = new FormTimeBillingInvoiceDummyDataModel();

            return new FormTimeBillingInvoiceDataModel(Context, dummyDataModel);
        }

        /// <summary>
        /// Reads the FormTypeAttribute on the enum member for formTemplate and returns its category
        /// and subcategory as ints. Both outputs stay null when the member has no such attribute,
        /// and only the first attribute found is used. It does not run the guard.
        /// </summary>
        public void GetFormCategoryAndSubCategory(FormTemplateType formTemplate, out int? category, out int? subCategory)
        {
            category = null;
            subCategory = null;

            // Enum.GetName gives null for a value with no named member, and GetMember then throws
            // ArgumentNullException.
            string templateName = Enum.GetName(typeof (FormTemplateType), formTemplate);
            MemberInfo[] memInfo = formTemplate.GetType().GetMember(templateName);

            if (memInfo.Length > 0)
            {
                var attributes = memInfo[0].GetCustomAttributes(typeof(FormTypeAttribute), true);
                
                if (attributes.Length > 0)
                {
                    // Example: a member marked with a FormTypeAttribute whose category converts to
                    // 3 and subcategory to 7 yields category 3 and subCategory 7.
                    var formType = attributes[0] as FormTypeAttribute;

                    if (null != formType)
                    {
                        category = (int) formType.FormCategory;
                        subCategory = (int) formType.FormSubCategory;
                    }
                }
            }
        }

        /// <summary>
        /// Creates or replaces a custom form identified by name and form type. It returns silently
        /// when there is no stream, no service or no form type. The stream must be a MemoryStream,
        /// because its bytes are taken with ToArray after a cast; any other stream type throws
        /// InvalidCastException.
        /// </summary>
        public void SaveCustomForm(string name, string description, int? formType, System.IO.Stream filepath)
        {
            ThrowIfNotInitialised();

            // Starts as an update and is switched off only when no existing form matches, which
            // selects InsertItem below.
            bool isUpdate = true;

            if (filepath == null)
            {
                return;
            }

            var customService = Context.CreateService<ICustomFormService>();

            if (null == customService || null == formType)
            {
                return;
            }

            int? formCategory;
            int? formSubCategory;

            // The int form type is cast to the template enum to find its category; a value with no
            // named member makes the reflection lookup throw.
            GetFormCategoryAndSubCategory((FormTemplateType)formType, out formCategory, out formSubCategory);

            //Search if this form already exists
            var customForm = GetCustomFormByNameAndType(name, formType);

            // The lookup above goes through GetCustomFormByNameAndType, which creates its own
            // service instance; a null result means a new item from the service and an insert.
            if (customForm == null)
            {
                customForm = customService.GetNewItem();
                isUpdate = false;
            }

            customForm.Description = description;
            customForm.FormName = name;
            customForm.FormCategory = formCategory;
            customForm.FormSubCategory = formType;
            // ToArray copies the whole stream contents regardless of the stream's current
            // position.
            customForm.FormData = ((System.IO.MemoryStream)filepath).ToArray();

            // Checked after the fields are set but before the write, so an oversized form throws
            // HuxleyDataException before UpdateItem or InsertItem is called.
            if (customForm.FormData.Length > ConfigurationSectionHelper.MaxDocumentDataSize)
            {
                throw new HuxleyDataException(ExceptionCodes.FormDataSizeTooLarge);
            }
            
            // The write runs inside ExecuteWithLargeDataExceptionHandling. Only an insert stamps
            // CreatedDate with the client's current date, so an update leaves CreatedDate as it
            // was read.
            ExceptionHelper.ExecuteWithLargeDataExceptionHandling(() =>
                                                                  {
                                                                      if (isUpdate)
                                                                      {
                                                                          customService.UpdateItem(customForm);
                                                                      }
                                                                      else
                                                                      {
                                                                          customForm.CreatedDate = DateUtility.TodayForClient();
                                                                          customService.InsertItem(customForm);
                                                                      }
                                                                  });
        }

        /// <summary>
        /// Deletes the custom form with this name and type by its Id. A missing form or a missing
        /// service makes the call a no-op, and the existence lookup runs before the service null
        /// check.
        /// </summary>
        public void RemoveCustomForm(string formName, int? formType)
        {
            ThrowIfNotInitialised();

            var customService = Context.CreateService<ICustomFormService>();

            var customForm = GetCustomFormByNameAndType(formName, formType);
            if (customForm == null)
            {
                return;
            }

            if (customService != null)
            {
                customService.DeleteItem(customForm.Id);
            }
        }

        /// <summary>
        /// Replaces the stored last-used form for this default form type with defaultFormName when
        /// it equals formName. The match is exact, case-sensitive string equality: a stored value
        /// of Custom A is reset for formName Custom A but not for custom a. There is no guard and
        /// no service null check.
        /// </summary>
        public void CheckAndResetCompanyDefaultForms(Enums.CompanyDefaultFormType companyDefaultFormType, string formName, string defaultFormName)
        {
            var service = Context.CreateService<ICompanyDefaultFormContainerService>();
            if (service.GetStoredLastUsedFormsValue(companyDefaultFormType) == formName)
                service.SetStoredLastUsedFormsValue(companyDefaultFormType, defaultFormName);
        }

        /// <summary>
        /// Deletes the named user property when its string value equals formName. A missing
        /// property, or one that is not an IUserPropertyString, becomes null through the as cast,
        /// so the comparison then matches only a null formName. There is no guard.
        /// </summary>
        public void CheckAndDeleteUserPropertyDefaultForms(string userPropertyName, string formName)
        {
            var propertyService = Context.CreateService<IUserPropertyService>();
            var userProperty = propertyService.GetPropertyByName(userPropertyName) as IUserPropertyString;
            if (userProperty?.Value == formName)
               propertyService.DeleteProperty(userPropertyName);
        }

        /// <summary>
        /// Clears the printed form in the selling details of every customer whose printed form is
        /// formName, then saves all of them with a single UpdateItems call. There is no guard and
        /// no service null check.
        /// </summary>
        public void CheckAndResetCustomerSellingDetailsPrintedForms(string formName)
        {
            var service = Context.CreateService<ICardService>();

            var customers = service.GetAllCustomersBySellingDetailsPrintedForm(formName);

            customers.ForEach(customer => customer.SellingDetails.PrintedForm = null);

            service.UpdateItems(customers);
        }

        /// <summary>
        /// Materialises the forms with ToList so the service query runs now, and returns an empty
        /// sequence rather than null when the service is unavailable.
        /// </summary>
        public IEnumerable<ICustomForm> GetCustomFormsByCategory(IEnumerable<int?> formCategories)
        {
            ThrowIfNotInitialised();
            return Context.CreateService<ICustomFormService>()?.GetCustomFormsByCategory(formCategories).ToList() ?? Enumerable.Empty<ICustomForm>();
        }

        /// <summary>
        /// The category comes first here and is passed to the service second, after the name.
        /// Unlike the category queries, this returns null when the service is missing and does not
        /// materialise the result.
        /// </summary>
        public IEnumerable<ICustomForm> GetCustomFormsByNameAndCategory(int? formCategories, string formName)
        {
            ThrowIfNotInitialised();
            return Context.CreateService<ICustomFormService>()?.GetCustomFormsByNameAndCategory(formName, formCategories);
        }

        /// <summary>
        /// Single-category overload with the same immediate ToList and empty fallback.
        /// </summary>
        public IEnumerable<ICustomForm> GetCustomFormsByCategory(int? formCategory)
        {
            ThrowIfNotInitialised();
            return Context.CreateService<ICustomFormService>()?.GetCustomFormsByCategory(formCategory).ToList() ?? Enumerable.Empty<ICustomForm>();
        }

        /// <summary>
        /// All custom form definitions, listed immediately; empty when there is no service.
        /// </summary>
        public IEnumerable<ICustomForm> GetAllCustomFormDefinitions()
        {
            ThrowIfNotInitialised();
            return Context.CreateService<ICustomFormService>()?.GetAllCustomForms().ToList() ?? Enumerable.Empty<ICustomForm>();
        }

        /// <summary>
        /// Returns null, not an empty sequence, when the service is missing, and passes the service
        /// result through without materialising it.
        /// </summary>
        public IEnumerable<ICustomForm> GetCustomFormsByType(int? formType)
        {
            ThrowIfNotInitialised();
            return Context.CreateService<ICustomFormService>()?.GetCustomFormsByType(formType);
        }

        /// <summary>
        /// Single form by name and type; null when the service is missing. SaveCustomForm and
        /// RemoveCustomForm treat a null result as no such form, choosing an insert or a no-op.
        /// </summary>
        public ICustomForm GetCustomFormByNameAndType(string formName, int? formType)
        {
            ThrowIfNotInitialised();
            return Context.CreateService<ICustomFormService>()?.GetCustomFormByNameAndType(formName, formType);
        }
    }
}
