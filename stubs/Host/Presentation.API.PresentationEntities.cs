// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities
{
    public interface ILookupKey
    {
        int Id { get; }
    }

    public interface IJobLookup
    {
        int Id { get; set; }

        string Identifier { get; set; }

        bool IsHeader { get; set; }

        bool IsVisible { get; set; }

        string Name { get; set; }
    }

    public interface ICardLookup
    {
        string CompanyName { get; set; }

        decimal CurrentBalance { get; set; }

        string GetFullCardName();

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsIndividual { get; set; }

        bool IsVisible { get; set; }

        string Name { get; set; }

        string Name2 { get; set; }

        CardType Type { get; set; }
    }

    public interface ICustomListLookup
    {
        int ListIndex { get; set; }

        int ListType { get; set; }
    }

    public interface ICustomListValueLookup
    {
        int CustomListID { get; set; }
    }

    public interface ITaxCodeLookup
    {
        string Code { get; set; }

        TaxCodeType CodeType { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        double Rate { get; set; }
    }

    public interface ICategoryLookup
    {
        int Id { get; set; }

        string Identifier { get; set; }

        bool IsActive { get; set; }

        string Name { get; set; }
    }

    public interface IActivityLookup
    {
        int Id { get; set; }

        string Identifier { get; set; }

        bool IsActive { get; set; }

        string Name { get; set; }
    }

    public interface IAccountLookup
    {
        string AccountName { get; set; }

        AccountType AccountType { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsCurrentYearEarning { get; set; }

        bool IsHeader { get; set; }

        bool IsImmutable { get; set; }

        bool IsSystem { get; set; }

        bool IsVisible { get; set; }

        SubAccountType SubType { get; set; }
    }

    public interface ICustomFieldLookup
    {
        int FieldIndex { get; set; }

        int FieldType { get; set; }

        string FieldName { get; set; }
    }

    public interface IBaseBusinessEventSummary
    {
    }
}
