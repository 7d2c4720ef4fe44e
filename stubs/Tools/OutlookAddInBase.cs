// Stand-in for the VSTO runtime's OutlookAddInBase (Microsoft.Office.Tools.Outlook). A host loads an add-in by
// constructing it with a service provider that hands out the host's Application, then calls InitializeAddIn;
// ShutdownAddIn unloads it.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Tools.Outlook
{
    public abstract class OutlookAddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        public void InitializeAddIn()
        {
            Initialize();
            FinishInitialization();
        }

        public void ShutdownAddIn()
        {
            OnShutdown();
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)serviceProvider.GetService(type);
        }

        // The add-in declares no form regions, so the collections are empty.
        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        public FormRegionCollectionBase GetFormRegions(object windowOrInspector, Type type)
        {
            return (FormRegionCollectionBase)Activator.CreateInstance(type, GetFormRegions());
        }
    }
}
