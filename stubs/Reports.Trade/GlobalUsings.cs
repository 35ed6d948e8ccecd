// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Activity;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Base;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Budget;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.CallExceptions;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.ExoticTaxes;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Printing.ReportDefinition.ViewReport;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.SBE;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.StockInventory;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
