// Stand-ins for the native components SLWindowsShim.WindowMessageInterceptor and
// SLWindowsShim.PluginMessageInterceptor: the window procedures of the application's main window and
// of the plug-in's own window. A message reaches the window through SendMessage, as the system
// would send it; the example and the tests make that call.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Automation;

namespace SLWindowsShim
{
    public abstract class MessageInterceptor : NativeComponent
    {
        public const uint WM_COMMAND = 0x0111;

        private readonly HashSet<uint> _Messages = new HashSet<uint>();
        private readonly HashSet<uint> _NotifyCodes = new HashSet<uint>();

        public void AddMessageIntercept(uint Message)
        {
            _Messages.Add(Message);
        }

        public void AddMessageRangeIntercept(IEnumerable<uint> MessageRange)
        {
            _Messages.UnionWith(Range(MessageRange));
        }

        public void RemoveMessageIntercept(uint Message)
        {
            _Messages.Remove(Message);
        }

        public void RemoveMessageRangeIntercept(IEnumerable<uint> MessageRange)
        {
            _Messages.ExceptWith(Range(MessageRange));
        }

        public void AddCommandMessageIntercept(uint NotifyCode)
        {
            _NotifyCodes.Add(NotifyCode);
        }

        public void AddCommandMessageRangeIntercept(IEnumerable<uint> NotifyCodeRange)
        {
            _NotifyCodes.UnionWith(Range(NotifyCodeRange));
        }

        public void RemoveCommandMessageIntercept(uint NotifyCode)
        {
            _NotifyCodes.Remove(NotifyCode);
        }

        public void RemoveCommandMessageRangeIntercept(IEnumerable<uint> NotifyCodeRange)
        {
            _NotifyCodes.ExceptWith(Range(NotifyCodeRange));
        }

        /// <summary>
        /// A message reaching the window. A WM_COMMAND carries its notify code in the high word of
        /// WParam and the control id in the low word.
        /// </summary>
        public void SendMessage(uint Message, uint WParam, int LParam)
        {
            if (_Messages.Contains(Message))
                Raise("OnMessageIntercept", Message, WParam, LParam);

            if (Message == WM_COMMAND && _NotifyCodes.Contains(WParam >> 16))
                Raise("OnCommandIntercept", WParam >> 16, WParam & 0xFFFF);
        }

        /// <summary>
        /// Like the native component, takes no null or empty range.
        /// </summary>
        private static IEnumerable<uint> Range(IEnumerable<uint> Values)
        {
            if (!Values.Any())
                throw new COMException("An empty range", unchecked((int)0x80070057));

            return Values;
        }
    }

    [ProgId("SLWindowsShim.WindowMessageInterceptor")]
    public class WindowMessageInterceptor : MessageInterceptor
    {
    }

    [ProgId("SLWindowsShim.PluginMessageInterceptor")]
    public class PluginMessageInterceptor : MessageInterceptor
    {
    }
}
