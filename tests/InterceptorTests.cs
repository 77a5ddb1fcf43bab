/*
 * Drives the window-message wrappers through the shim behind them. Each test adds and removes
 * intercepts on the wrapper, then sends messages as the system would, through the wrapper's
 * COMObject cast to the shim's MessageInterceptor. It records the events the wrapper raises. The
 * alias picks the shim's MessageInterceptor, while WindowMessageInterceptor and
 * PluginMessageInterceptor come from the platform namespace.
 */
using System.Collections.Generic;
using Microsoft.Silverlight.Windows.Platform;
using MessageInterceptor = SLWindowsShim.MessageInterceptor;
using Xunit;

namespace Tests
{
    public class InterceptorTests
    {
        [Fact]
        public void OnlyInterceptedMessagesRaiseWindowMessageWithTheirValues()
        {
            WindowMessageInterceptor interceptor = new WindowMessageInterceptor();
            MessageInterceptor window = (MessageInterceptor)interceptor.COMObject;
            List<WindowMessageEventArgs> events = new List<WindowMessageEventArgs>();
            interceptor.WindowMessage += (sender, e) => events.Add(e);

            // 0x10 and 0x20 are intercepted and 0x30 is not. Once 0x20 is removed, only 0x10 still
            // raises, with its own WParam 8 and LParam 9, so the two events are 0x20 then 0x10.
            interceptor.AddMessageRangeIntercept(new List<uint> { 0x10, 0x20 });
            window.SendMessage(0x20, 7, -3);
            window.SendMessage(0x30, 7, -3);
            interceptor.RemoveMessageRangeIntercept(new uint[] { 0x20 });
            window.SendMessage(0x20, 7, -3);
            window.SendMessage(0x10, 8, 9);

            Assert.Equal(new[] { 0x20u, 0x10u }, events.ConvertAll(e => e.Message));
            Assert.Equal(7u, events[0].WParam);
            Assert.Equal(-3, events[0].LParam);
        }

        [Fact]
        public void OnlyInterceptedNotifyCodesRaiseCommandMessage()
        {
            PluginMessageInterceptor interceptor = new PluginMessageInterceptor();
            MessageInterceptor window = (MessageInterceptor)interceptor.COMObject;
            List<string> events = new List<string>();
            interceptor.CommandMessage += (sender, e) => events.Add(e.NotifyCode + "/" + e.ControlID);

            interceptor.AddCommandMessageRangeIntercept(new uint[] { 1, 2 });
            // WParam packs notify code 2 in the high word and control id 40 in the low word.
            // 0x0112 is not WM_COMMAND, so its code 1 is ignored, and code 2 stops raising once it
            // is removed.
            window.SendMessage(MessageInterceptor.WM_COMMAND, (2 << 16) | 40, 0);
            window.SendMessage(MessageInterceptor.WM_COMMAND, (3 << 16) | 41, 0);
            window.SendMessage(0x0112, (1 << 16) | 42, 0);
            interceptor.RemoveCommandMessageIntercept(2);
            window.SendMessage(MessageInterceptor.WM_COMMAND, (2 << 16) | 43, 0);
            window.SendMessage(MessageInterceptor.WM_COMMAND, (1 << 16) | 44, 0);

            Assert.Equal(new[] { "2/40", "1/44" }, events);
        }

        [Fact]
        public void ANullOrEmptyListReachesNoComponent()
        {
            // The test passes only if none of the eight calls throws. The shim throws COMException
            // on an empty list, and Any throws on null, so the wrapper has to drop both before
            // they reach it.
            WindowMessageInterceptor interceptor = new WindowMessageInterceptor();

            interceptor.AddMessageRangeIntercept(null);
            interceptor.AddMessageRangeIntercept(new uint[0]);
            interceptor.RemoveMessageRangeIntercept(null);
            interceptor.RemoveMessageRangeIntercept(new uint[0]);
            interceptor.AddCommandMessageRangeIntercept(null);
            interceptor.AddCommandMessageRangeIntercept(new uint[0]);
            interceptor.RemoveCommandMessageRangeIntercept(null);
            interceptor.RemoveCommandMessageRangeIntercept(new uint[0]);
        }
    }
}
