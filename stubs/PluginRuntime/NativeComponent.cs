// Base of the stand-ins for native components: what a COM object does for a late-bound caller.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace System.Runtime.InteropServices.Automation
{
    /// <summary>
    /// Methods and properties are the subclass's own. A callback is no real member: "c.E += h"
    /// reads and writes E, so the handlers, of whatever delegate type the caller has, are kept by
    /// event name and called through Raise.
    /// </summary>
    public abstract class NativeComponent : DynamicObject
    {
        private readonly Dictionary<string, Delegate> _Callbacks = new Dictionary<string, Delegate>();

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            Delegate callback;
            _Callbacks.TryGetValue(binder.Name, out callback);
            result = callback;
            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            _Callbacks[binder.Name] = (Delegate)value;
            return true;
        }

        /// <summary>
        /// Calls the handlers of an event; an exception that a handler throws reaches the caller
        /// as it was thrown.
        /// </summary>
        protected void Raise(string Name, params object[] Args)
        {
            Delegate callback;

            if (_Callbacks.TryGetValue(Name, out callback) && callback != null)
            {
                try
                {
                    callback.DynamicInvoke(Args);
                }
                catch (TargetInvocationException ex)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
        }
    }
}
