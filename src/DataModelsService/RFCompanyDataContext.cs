/*
 * Wraps one main-view UI context obtained from a view presenter and exposes company preferences,
 * settings, product profile and company record from it. Preferences, settings and the company
 * record are fetched lazily and cached. The context's decorator-fault notifications are forwarded
 * through this object's DecoratorFault event. Dispose unhooks and disposes the context. Built with
 * a null presenter, the context is null and the lazy properties return null.
 */
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Services.Entities;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.UI.API.Base;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public class RFCompanyDataContext : IRFCompanyDataContext
    {
        private IIntCompanyPreferences _companyPreferences;
        private IIntCompanySettings _companySettings;
        private ICompany _companyInfo;
        bool _isDisposed;

        /// <summary>
        /// The presenter must be set before CreateContext runs, because CreateContext reads it.
        /// </summary>
        public RFCompanyDataContext(IUIViewPresenter uiPresenter)
        {
            ViewPresenter = uiPresenter;
            Context = CreateContext();
        }

        private IUIContext CreateContext()
        {
            if (ViewPresenter == null)
            {
                return null;
            }

            var newContext = ViewPresenter.GetNewContext(UIViewType.Main);
            // Hooked here and unhooked in Dispose before the context is disposed. The handler
            // reraises the fault with this object as the sender.
            newContext.OnDecoratorFault += OnContextDecoratorFault;
            return newContext;
        }

        public IUIContext Context { get; private set; }
        public IUIViewPresenter ViewPresenter { get; private set; }

        public IIntCompanyPreferences CompanyPreferences
        {
            get
            {
                // Filled only on the first access that finds a context; a null result is retried
                // on the next read.
                if (_companyPreferences == null && Context != null)
                    _companyPreferences = Context.HuxleyCompanyPreferences;
                return _companyPreferences;
            }
        }

        public IIntCompanySettings CompanySettings
        {
            get
            {
                if (_companySettings == null && Context != null)
                    _companySettings = Context.CompanySettings.BusinessObject;
                return _companySettings;
            }
        }

        public IProductProfile ProductProfile
        {
            get
            {
                // Not cached: the context's profile is read again on every access.
                if (Context != null && Context.ProductProfile != null)
                    return Context.ProductProfile.BusinessObject;
                return null;
            }
        }

        private void OnContextDecoratorFault(object sender, DecoratorFaultArgs e)
        {
            RaiseDecoratorFaultEvent(e);
        }

        public event EventHandler<DecoratorFaultArgs> DecoratorFault;

        private void RaiseDecoratorFaultEvent(DecoratorFaultArgs args)
        {
            var handler = DecoratorFault;
            if (handler != null) handler(this, args);
        }

        public ICompany CompanyInfo
        {
            get
            {
                if (_companyInfo == null && Context != null)
                {
                    // Fetches the company with id 1 once through a service from the context, then
                    // reuses the cached record.
                    var companyService = CreateService<ICompanyService>();
                    _companyInfo = companyService.GetCompanyById(1);
                }
                return _companyInfo;
            }
        }

        /// <summary>
        /// Creates a second, independent context from the same presenter; cached values and event
        /// subscribers are not carried over.
        /// </summary>
        public object Clone()
        {
           return new RFCompanyDataContext(this.ViewPresenter);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Calls straight through to Context, so it needs a live context: not after Dispose, and
        /// not when built without a presenter.
        /// </summary>
        public T CreateService<T>() where T : class, VALNEVIK.Huxley.API.Services.Core.IServiceBase
        {
            return Context.CreateService<T>(false);
        }

        public bool HasDisposed
        {
            get
            {
                return _isDisposed;
            }
        }

        /// <summary>
        /// Runs once; later calls return at once. Event subscribers and the presenter are dropped,
        /// but the cached company values stay as they are.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_isDisposed)
            { return; }

            if (disposing)
            {
                if (Context != null)
                {
                    Context.OnDecoratorFault -= OnContextDecoratorFault;
                    Context.Dispose();
                }

                Context = null;
                DecoratorFault = null;
                ViewPresenter = null;
            }

            _isDisposed = true;
        }
    }
}
