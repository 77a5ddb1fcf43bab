using System;

namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// Event arguments for the MessageInterceptorBase.CommandMessage event.
    /// </summary>
    public class CommandMessageEventArgs : EventArgs
    {
        private uint _NotifyCode;
        private uint _ControlID;

        internal CommandMessageEventArgs(uint NotifyCode, uint ControlID)
        {
            _NotifyCode = NotifyCode;
            _ControlID = ControlID;
        }

        /// <summary>
        /// Gets the notify code of the intercepted WM_COMMAND.
        /// </summary>
        public uint NotifyCode
        {
            internal set { _NotifyCode = value; }
            get { return _NotifyCode; }
        }

        /// <summary>
        /// Gets the identifier of the control that sent it.
        /// </summary>
        public uint ControlID
        {
            internal set { _ControlID = value; }
            get { return _ControlID; }
        }
    }
}
