// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
global using VALNEVIK.Huxley.RF.API;
global using VALNEVIK.Huxley.RF.API.Core;
global using VALNEVIK.Huxley.RF.API.Core.Dispose;
global using VALNEVIK.Huxley.RF.API.Core.Models;
global using VALNEVIK.Huxley.RF.API.Core.ViewModels;
global using VALNEVIK.Huxley.RF.API.FormTemplates;
global using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
global using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.Base;
global using VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices;
global using VALNEVIK.Huxley.RF.API.Reports.DataModels;
global using VALNEVIK.Huxley.RF.API.Reports.DataModels.Views;
global using VALNEVIK.Huxley.RF.API.Reports.Models;
global using VALNEVIK.Huxley.RF.Resources.Languages;
global using VALNEVIK.Huxley.RF.Resources.Strings;
global using VALNEVIK.Huxley.RF.Resources.Utilities;
