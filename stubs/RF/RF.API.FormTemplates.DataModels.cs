// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Windows;

namespace VALNEVIK.Huxley.RF.API.FormTemplates.DataModels
{
    /// <summary>
    /// Marks a property of a form data model as a field that a form template can show.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormFieldAttribute : Attribute
    {
        public FormFieldAttribute(FormTemplateType templateType, string name, string category)
        {
            TemplateType = templateType;
            Name = name;
            Category = category;
        }

        public FormFieldAttribute(Constants.FormType formType, string name, string category)
        {
            FormType = formType;
            Name = name;
            Category = category;
        }

        public FormFieldAttribute(string name, string category)
        {
            Name = name;
            Category = category;
        }

        public FormFieldAttribute(string name)
        {
            Name = name;
        }

        public FormTemplateType? TemplateType { get; private set; }

        public Constants.FormType FormType { get; private set; }

        public string Name { get; private set; }

        public string Category { get; private set; }

        public string StyleKey { get; set; }

        public double FieldWidth { get; set; }

        public double FieldHeight { get; set; }

        public string BindingStringFormat { get; set; }

        public HorizontalAlignment HorizontalContentAlignment { get; set; }

        public double FontSize { get; set; }

        public bool IsFontBold { get; set; }

        public string FontFamilyName { get; set; }

        public string BackgroundColourCode { get; set; }

        public string BorderColourCode { get; set; }
    }

    /// <summary>
    /// Marks a collection property of a form data model as a table of a form template.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormTableAttribute : Attribute
    {
        public FormTableAttribute(FormTemplateType templateType, string name, string category)
        {
            TemplateType = templateType;
            Name = name;
            Category = category;
        }

        public FormTableAttribute(string name, string category)
        {
            Name = name;
            Category = category;
        }

        public FormTableAttribute(string name)
        {
            Name = name;
        }

        public FormTemplateType? TemplateType { get; private set; }

        public string Name { get; private set; }

        public string Category { get; private set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public bool ShowColumnHeaders { get; set; } = true;
    }

    /// <summary>
    /// Marks a property of a form line data model as a column of a form table.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormTableColumnAttribute : Attribute
    {
        public FormTableColumnAttribute(FormTemplateType templateType, string header, string category)
        {
            TemplateType = templateType;
            Header = header;
            Category = category;
        }

        public FormTableColumnAttribute(FormTemplateType templateType, string header)
        {
            TemplateType = templateType;
            Header = header;
        }

        public FormTableColumnAttribute(string header, string category)
        {
            Header = header;
            Category = category;
        }

        public FormTableColumnAttribute(string header)
        {
            Header = header;
        }

        public FormTemplateType? TemplateType { get; private set; }

        public string Header { get; private set; }

        public string Category { get; private set; }

        public double Width { get; set; }

        public HorizontalAlignment ContentAlignment { get; set; }

        public string BindingStringFormat { get; set; }

        public bool IsVisible { get; set; } = true;

        public TextWrapping TextWraping { get; set; }
    }

    /// <summary>
    /// Marks a property of a form data model as a barcode field of a form template.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class FormBarcodeFieldAttribute : Attribute
    {
        public FormBarcodeFieldAttribute(FormTemplateType templateType, string name, string category)
        {
            TemplateType = templateType;
            Name = name;
            Category = category;
        }

        public FormBarcodeFieldAttribute(string name, string category)
        {
            Name = name;
            Category = category;
        }

        public FormTemplateType? TemplateType { get; private set; }

        public string Name { get; private set; }

        public string Category { get; private set; }

        public string BarcodeDisplayTextProperty { get; set; }

        public double FieldWidth { get; set; }

        public double FieldHeight { get; set; }
    }
}
