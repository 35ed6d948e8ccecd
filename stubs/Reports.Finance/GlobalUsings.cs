// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Categories;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Jobs;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals;
global using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
