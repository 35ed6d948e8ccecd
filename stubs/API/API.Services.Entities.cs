// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Services.Entities
{
    public interface IIntCompanyPreferences
    {
    }

    public interface IIntCompanySettings
    {
    }

    public interface ICompany
    {
    }

    public interface IUIViewPresenter
    {
    }

    public class DecoratorFaultArgs
    {
    }
}
