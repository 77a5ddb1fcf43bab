using System;

namespace Microsoft.Silverlight.Windows.Platform
{
    /// <summary>
    /// Event arguments for the NotificationArea.ContextMenuSelection event.
    /// </summary>
    public class NotificationContextMenuEventArgs : EventArgs
    {
        private uint _CommandID;

        internal NotificationContextMenuEventArgs(uint CommandID)
        {
            _CommandID = CommandID;
        }

        /// <summary>
        /// Gets the CommandID of the chosen MenuItem.
        /// </summary>
        public uint CommandID
        {
            internal set { _CommandID = value; }
            get { return _CommandID; }
        }
    }
}
