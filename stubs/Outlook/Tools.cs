// Stand-in for the VSTO runtime (Microsoft.Office.Tools, Microsoft.Office.Tools.Outlook), which can't
// be had here: the add-in's base class and the factory that Outlook hands it, only the members that
// the add-in and its generated code call. The stand-in's Program plays the runtime's part in calling them.
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.Office.Tools
{
    public interface Factory
    {
        RibbonFactory GetRibbonFactory();
    }

    public class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected internal virtual void Initialize()
        {
        }

        protected internal virtual void FinishInitialization()
        {
        }

        protected internal virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected internal virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The host's object of that type, from the service provider that Outlook handed in.</summary>
        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)serviceProvider.GetService(type);
        }

        /// <summary>One instance of each ribbon class in the add-in's assembly.</summary>
        protected internal virtual IRibbonExtension[] CreateRibbonObjects()
        {
            return GetType().Assembly.GetTypes()
                .Where(t => typeof(RibbonBase).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (IRibbonExtension)Activator.CreateInstance(t))
                .ToArray();
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public interface Factory : Microsoft.Office.Tools.Factory
    {
    }

    public interface IFormRegion
    {
    }

    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }

    public class OutlookAddInBase : AddInBase
    {
        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
            : base(factory, serviceProvider, primaryCookie, identifier)
        {
        }

        /// <summary>The add-in's form regions: Outlook shows none here.</summary>
        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }
    }
}
