using System;
using Microsoft.Silverlight.Windows.Platform;

namespace Example
{
    /// <summary>
    /// Uses the libraries as a caller would; the user's acts are calls on the stand-ins in stubs/.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Tray();
            Interception();
        }

        static void Tray()
        {
            NotificationArea area = NotificationArea.Current;
            SLWindowsShim.NotificationArea user = (SLWindowsShim.NotificationArea)area.COMObject;
            Guid icon = Guid.NewGuid();
            string iconID = icon.ToString("B");

            area.IconClick += delegate { Console.WriteLine("event: IconClick"); };
            area.IconRightClick += delegate { Console.WriteLine("event: IconRightClick"); };
            area.BalloonShow += delegate { Console.WriteLine("event: BalloonShow"); };
            area.BalloonHide += delegate { Console.WriteLine("event: BalloonHide"); };
            area.BalloonTimeout += delegate { Console.WriteLine("event: BalloonTimeout"); };
            area.BalloonClick += delegate { Console.WriteLine("event: BalloonClick"); };
            area.ContextMenuSelection += (sender, e) => Console.WriteLine("event: ContextMenuSelection {0}", e.CommandID);

            area.AddNotificationIcon(icon, "Example", false, new byte[] { 0x89, 0x50, 0x4E, 0x47 }, ImageDataType.PNG);
            area.UpdateNotificationIconToolTip(icon, "Example: running");
            area.UpdateNotificationIconImage(icon, new byte[16 * 16 * 4], ImageDataType.ARGB32, 16);
            area.UpdateNotificationIconShowState(icon, false);
            user.ClickIcon(iconID);
            area.UpdateNotificationIconShowState(icon, true);
            user.ClickIcon(iconID);
            user.ClickIcon(iconID, true);

            area.AddNotificationBalloon(icon, "Example", "Hello from the tray.", NotificationBalloonFlags.NIIF_INFO, null, ImageDataType.PNG);
            user.Balloon(iconID, "Show");
            user.Balloon(iconID, "UserClick");
            area.AddNotificationBalloon(icon, "Example", "Nobody reads this one.", NotificationBalloonFlags.NIIF_WARNING | NotificationBalloonFlags.NIIF_NOSOUND, null, ImageDataType.PNG);
            user.Balloon(iconID, "Show");
            user.Balloon(iconID, "Timeout");

            area.CreateContextMenu(new MenuItem[]
            {
                new MenuItem(1, "Open"),
                new MenuItem(2, "Options", new MenuItem[]
                {
                    new MenuItem(21, "Sound", state: MenuItemState.MFS_CHECKED, checkImageData: new byte[] { 1, 2, 3 }),
                    new MenuItem(22, "Beta features", state: MenuItemState.MFS_DISABLED)
                }),
                new MenuItem(0, null, type: MenuItemType.MFT_SEPARATOR),
                new MenuItem(3, "Exit")
            });
            area.UpdateMenuItem(new MenuItem(21, "Sound", state: MenuItemState.MFS_UNCHECKED));
            user.WillChoose(21);
            Console.WriteLine("TrackContextMenu returned {0}", area.TrackContextMenu());

            area.IconizeApplication(true);
            Console.WriteLine("IsApplicationIconic: {0}", area.IsApplicationIconic);
            area.IconizeApplication(false);
            area.RemoveNotificationIcon(icon);
        }

        static void Interception()
        {
            const uint WM_SIZE = 0x0005, WM_SETFOCUS = 0x0007, WM_KILLFOCUS = 0x0008, WM_PAINT = 0x000F;
            const uint EN_CHANGE = 0x0300, BN_CLICKED = 0x0000;

            WindowMessageInterceptor main = new WindowMessageInterceptor();
            main.WindowMessage += (sender, e) => Console.WriteLine("event: WindowMessage 0x{0:X4}, wp {1}, lp {2}", e.Message, e.WParam, e.LParam);
            main.AddMessageIntercept(WM_SIZE);
            main.AddMessageRangeIntercept(new uint[] { WM_SETFOCUS, WM_KILLFOCUS });
            Send(main, WM_SIZE, 0, (480 << 16) | 640);
            Send(main, WM_PAINT, 0, 0);
            Send(main, WM_SETFOCUS, 0, 0);
            Send(main, WM_KILLFOCUS, 0, 0);
            main.RemoveMessageIntercept(WM_SIZE);
            Console.WriteLine("WM_SIZE no longer intercepted");
            Send(main, WM_SIZE, 0, (600 << 16) | 800);

            PluginMessageInterceptor plugin = new PluginMessageInterceptor();
            plugin.CommandMessage += (sender, e) => Console.WriteLine("event: CommandMessage notify code 0x{0:X4}, control {1}", e.NotifyCode, e.ControlID);
            plugin.AddCommandMessageIntercept(EN_CHANGE);
            Send(plugin, SLWindowsShim.MessageInterceptor.WM_COMMAND, (EN_CHANGE << 16) | 42, 0);
            Send(plugin, SLWindowsShim.MessageInterceptor.WM_COMMAND, (BN_CLICKED << 16) | 7, 0);
            plugin.RemoveCommandMessageIntercept(EN_CHANGE);
            Console.WriteLine("EN_CHANGE no longer intercepted");
            Send(plugin, SLWindowsShim.MessageInterceptor.WM_COMMAND, (EN_CHANGE << 16) | 42, 0);
        }

        /// <summary>
        /// The system sends a message to the interceptor's window.
        /// </summary>
        static void Send(MessageInterceptorBase interceptor, uint message, uint wp, int lp)
        {
            Console.WriteLine("{0} window gets 0x{1:X4}, wp 0x{2:X}, lp 0x{3:X}", interceptor.GetType().Name, message, wp, lp);
            ((SLWindowsShim.MessageInterceptor)interceptor.COMObject).SendMessage(message, wp, lp);
        }
    }
}
