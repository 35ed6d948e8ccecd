// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Card;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.MailingLabels;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Receipts;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.RemittanceAdvice;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
