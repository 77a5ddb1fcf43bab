using System;
using System.Runtime.InteropServices.Automation;

namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// Base of every wrapper over a native component. COMObject stays null when automation is not
    /// available or the component could not be created; the wrappers then do nothing.
    /// </summary>
    public abstract class BaseCOMObjectWrapper : IDisposable
    {
        private dynamic _COMObject = null;

        /// <summary>
        /// Creates the native component registered under ProgID.
        /// </summary>
        protected BaseCOMObjectWrapper(string ProgID)
        {
            if (AutomationFactory.IsAvailable)
            {
                try
                {
                    _COMObject = AutomationFactory.CreateObject(ProgID);
                }
                catch (Exception)
                {
                    _COMObject = null;
                }
            }
        }

        /// <summary>
        /// Wraps a component that already exists, such as one another component handed back.
        /// </summary>
        protected BaseCOMObjectWrapper(object COMObject)
        {
            _COMObject = COMObject;
        }

        public dynamic COMObject
        {
            get
            {
                return _COMObject;
            }
        }

        /// <summary>
        /// Releases the component: the wrapper's calls do nothing after that.
        /// </summary>
        public void Dispose()
        {
            _COMObject = null;
        }
    }
}
