// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
