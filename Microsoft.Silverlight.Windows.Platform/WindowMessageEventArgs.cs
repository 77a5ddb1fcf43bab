using System;

namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// Event arguments for the MessageInterceptorBase.WindowMessage event.
    /// </summary>
    public class WindowMessageEventArgs : EventArgs
    {
        private uint _Message;
        private uint _WParam;
        private int _LParam;

        internal WindowMessageEventArgs(uint Message, uint WParam, int LParam)
        {
            _Message = Message;
            _WParam = WParam;
            _LParam = LParam;
        }

        /// <summary>
        /// Gets the intercepted window message.
        /// </summary>
        public uint Message
        {
            internal set { _Message = value; }
            get { return _Message; }
        }

        /// <summary>
        /// Gets the message's word parameter.
        /// </summary>
        public uint WParam
        {
            internal set { _WParam = value; }
            get { return _WParam; }
        }

        /// <summary>
        /// Gets the message's long parameter.
        /// </summary>
        public int LParam
        {
            internal set { _LParam = value; }
            get { return _LParam; }
        }
    }
}
