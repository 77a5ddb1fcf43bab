/*
 * Drives the notification-area, message-interception and sensor wrappers in turn and prints every
 * event they raise. Each demo first subscribes its handlers and then calls the wrapper. It then
 * acts on the wrapped native object directly, through COMObject cast to an SLWindowsShim or
 * SLSensorShim type, to make events fire. The printed output therefore interleaves each call with
 * the events it causes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Silverlight.Windows.Platform;
using Microsoft.Silverlight.Windows.Sensors;
using SLSensorShim;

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
            Sensors();
        }

        static void Tray()
        {
            NotificationArea area = NotificationArea.Current;
            // COMObject is dynamic, and casting it to the shim class gives direct calls that play
            // the user's clicks and balloon actions.
            SLWindowsShim.NotificationArea user = (SLWindowsShim.NotificationArea)area.COMObject;
            Guid icon = Guid.NewGuid();
            // The "B" format writes the same Guid in braces, e.g. {xxxxxxxx-xxxx-...}; that is the
            // form passed to the user calls below.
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
            // The buffer is 16 * 16 * 4 = 1024 zero bytes, sized for 16 by 16 pixels at four bytes
            // each in ARGB32.
            area.UpdateNotificationIconImage(icon, new byte[16 * 16 * 4], ImageDataType.ARGB32, 16);
            // The icon is hidden before the first click and shown before the second, so the output
            // shows each case side by side.
            area.UpdateNotificationIconShowState(icon, false);
            user.ClickIcon(iconID);
            area.UpdateNotificationIconShowState(icon, true);
            user.ClickIcon(iconID);
            user.ClickIcon(iconID, true);

            area.AddNotificationBalloon(icon, "Example", "Hello from the tray.", NotificationBalloonFlags.NIIF_INFO, null, ImageDataType.PNG);
            user.Balloon(iconID, "Show");
            user.Balloon(iconID, "UserClick");
            // The flags combine bitwise. This second balloon is left to time out instead of being
            // clicked, for comparison with the first.
            area.AddNotificationBalloon(icon, "Example", "Nobody reads this one.", NotificationBalloonFlags.NIIF_WARNING | NotificationBalloonFlags.NIIF_NOSOUND, null, ImageDataType.PNG);
            user.Balloon(iconID, "Show");
            user.Balloon(iconID, "Timeout");

            // Item 2 carries a submenu of items 21 and 22. The separator is given CommandID 0 and
            // no text.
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
            // A new MenuItem with the same CommandID, 21, carries the unchecked state for Sound.
            area.UpdateMenuItem(new MenuItem(21, "Sound", state: MenuItemState.MFS_UNCHECKED));
            // The user's pick, 21, is set before TrackContextMenu is called, so the menu shown
            // there has a choice to report.
            user.WillChoose(21);
            Console.WriteLine("TrackContextMenu returned {0}", area.TrackContextMenu());

            area.IconizeApplication(true);
            // This is read between the two IconizeApplication calls, while the application was
            // last asked to be iconized.
            Console.WriteLine("IsApplicationIconic: {0}", area.IsApplicationIconic);
            area.IconizeApplication(false);
            area.RemoveNotificationIcon(icon);
        }

        static void Interception()
        {
            const uint WM_SIZE = 0x0005, WM_SETFOCUS = 0x0007, WM_KILLFOCUS = 0x0008, WM_PAINT = 0x000F;
            // These are WM_COMMAND notify codes, which travel in the high word of wParam.
            const uint EN_CHANGE = 0x0300, BN_CLICKED = 0x0000;

            WindowMessageInterceptor main = new WindowMessageInterceptor();
            main.WindowMessage += (sender, e) => Console.WriteLine("event: WindowMessage 0x{0:X4}, wp {1}, lp {2}", e.Message, e.WParam, e.LParam);
            main.AddMessageIntercept(WM_SIZE);
            // The array holds the two ends of the range, 0x0007 and 0x0008.
            main.AddMessageRangeIntercept(new uint[] { WM_SETFOCUS, WM_KILLFOCUS });
            // WM_SIZE packs height in the high word of lParam and width in the low word. For
            // example, (480 << 16) | 640 = 0x01E00280, which is 640 by 480.
            Send(main, WM_SIZE, 0, (480 << 16) | 640);
            // WM_PAINT was never added, so this shows what happens to a message that is not
            // intercepted.
            Send(main, WM_PAINT, 0, 0);
            Send(main, WM_SETFOCUS, 0, 0);
            Send(main, WM_KILLFOCUS, 0, 0);
            main.RemoveMessageIntercept(WM_SIZE);
            Console.WriteLine("WM_SIZE no longer intercepted");
            // This is sent after RemoveMessageIntercept for comparison with the first WM_SIZE:
            // (600 << 16) | 800 = 0x02580320.
            Send(main, WM_SIZE, 0, (600 << 16) | 800);

            PluginMessageInterceptor plugin = new PluginMessageInterceptor();
            plugin.CommandMessage += (sender, e) => Console.WriteLine("event: CommandMessage notify code 0x{0:X4}, control {1}", e.NotifyCode, e.ControlID);
            plugin.AddCommandMessageIntercept(EN_CHANGE);
            // wParam holds the notify code high and the control id low: (0x0300 << 16) | 42 =
            // 0x0300002A, meaning EN_CHANGE from control 42.
            Send(plugin, SLWindowsShim.MessageInterceptor.WM_COMMAND, (EN_CHANGE << 16) | 42, 0);
            // BN_CLICKED is 0, so wParam is just 7. This code was never added as a command
            // intercept.
            Send(plugin, SLWindowsShim.MessageInterceptor.WM_COMMAND, (BN_CLICKED << 16) | 7, 0);
            plugin.RemoveCommandMessageIntercept(EN_CHANGE);
            Console.WriteLine("EN_CHANGE no longer intercepted");
            // This is the same message as before, now sent after RemoveCommandMessageIntercept.
            Send(plugin, SLWindowsShim.MessageInterceptor.WM_COMMAND, (EN_CHANGE << 16) | 42, 0);
        }

        static void Sensors()
        {
            // The arguments are a braced Guid as the id, then the category and type, then the
            // data-field format Guid and the field ids the sensor reports.
            SensorDisp accelerometer = new SensorDisp(Guid.NewGuid().ToString("B"), SensorCategories.SENSOR_CATEGORY_MOTION, MotionSensorTypes.SENSOR_TYPE_ACCELEROMETER_3D,
                MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_X_G, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Y_G, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Z_G);
            SensorDisp light = new SensorDisp(Guid.NewGuid().ToString("B"), SensorCategories.SENSOR_CATEGORY_LIGHT, LightSensorTypes.SENSOR_TYPE_AMBIENT_LIGHT,
                LightDataFields.Base, LightDataFields.SENSOR_DATA_TYPE_LIGHT_LEVEL_LUX);
            // The gyrometer reports no data fields and is attached only at the end.
            SensorDisp gyrometer = new SensorDisp(Guid.NewGuid().ToString("B"), SensorCategories.SENSOR_CATEGORY_MOTION, MotionSensorTypes.SENSOR_TYPE_GYROMETER_3D, MotionDataFields.Base);
            Dictionary<string, string> names = new Dictionary<string, string> { { accelerometer.ID, "3D accelerometer" }, { light.ID, "ambient light" }, { gyrometer.ID, "3D gyrometer" } };
            // This reaches the id through the wrapper's COMObject, so it throws for any Sensor not
            // backed by a SensorDisp.
            Func<Sensor, string> name = sensor => names[((SensorDisp)sensor.COMObject).ID];
            // Only two sensors are attached before the manager exists. The gyrometer's later
            // Attach happens while SensorEnter and SensorLeave are subscribed.
            SensorManagerDisp.Attach(accelerometer);
            SensorManagerDisp.Attach(light);

            SensorManager manager = new SensorManager();
            manager.SensorEnter += (sender, e) => Console.WriteLine("event: SensorEnter {0}, state {1}", name(e.Sensor), e.State);
            // SensorLeave carries only the id, not a Sensor, so names is indexed directly.
            manager.SensorLeave += (sender, e) => Console.WriteLine("event: SensorLeave {0}", names[e.SensorID]);

            List<Sensor> all = manager.GetSensorsByCategory(SensorCategories.SENSOR_CATEGORY_ALL).ToList();
            Console.WriteLine("all sensors: {0}", string.Join(", ", all.Select(name)));
            Console.WriteLine("3D accelerometers: {0}", string.Join(", ", manager.GetSensorsByType(MotionSensorTypes.SENSOR_TYPE_ACCELEROMETER_3D).Select(name)));
            Console.WriteLine("by id {0}: {1}", light.ID, name(manager.GetSensorByID(light.ID)));
            // Only a null result prints none; an empty sequence would print some.
            Console.WriteLine("biometric sensors: {0}", manager.GetSensorsByCategory(SensorCategories.SENSOR_CATEGORY_BIOMETRIC) == null ? "none" : "some");

            foreach (Sensor sensor in all)
            {
                // The label is computed once here, so each handler prints its own sensor's name
                // without another lookup.
                string label = name(sensor);
                sensor.StateChanged += (sender, e) => Console.WriteLine("event: StateChanged {0}: {1}", label, e.State);
                sensor.SensorEvent += (sender, e) => Console.WriteLine("event: SensorEvent {0}: {1}, data {2}", label, e.EventID, string.Join(", ", e.EventData.Select(v => v.Value)));
            }
            // The handlers are attached before RequestPermissions, so any state change or event it
            // causes is printed.
            manager.RequestPermissions(all);

            // The keys use the same format Guid and field ids that the accelerometer was built
            // with; Z is not requested.
            PropertyKey x = new PropertyKey(MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_X_G);
            PropertyKey y = new PropertyKey(MotionDataFields.Base, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Y_G);
            all[0].SensorDataUpdated += (sender, e) =>
            {
                List<PropertyValue> values = e.NewData.GetSensorValues(new[] { x, y }).ToList();
                // GetSensorValues returns values in key order, so values[0] is X and values[1] is
                // Y.
                Console.WriteLine("event: SensorDataUpdated X {0} g, Y {1} g", values[0].Value, values[1].Value);
            };
            // Each Read sends X, Y and Z in g. For 0.5, -0.4, 0.77 the handler prints X 0.5 g, Y
            // -0.4 g.
            accelerometer.Read(0.5, -0.4, 0.77);
            accelerometer.Read(-0.02, 0.31, 0.95);

            // Attaching and then removing the gyrometer while handlers are live shows its entry
            // and its departure.
            SensorManagerDisp.Attach(gyrometer);
            SensorManagerDisp.Remove(gyrometer);
            // SensorManagerDisp is static, so the remaining sensors are removed to leave nothing
            // attached after the demo.
            SensorManagerDisp.Remove(light);
            SensorManagerDisp.Remove(accelerometer);
        }

        /// <summary>
        /// The system sends a message to the interceptor's window.
        /// </summary>
        static void Send(MessageInterceptorBase interceptor, uint message, uint wp, int lp)
        {
            // {1:X4} pads the message to four hex digits, e.g. 0x0005 for WM_SIZE, while wp and lp
            // print as bare hex.
            Console.WriteLine("{0} window gets 0x{1:X4}, wp 0x{2:X}, lp 0x{3:X}", interceptor.GetType().Name, message, wp, lp);
            ((SLWindowsShim.MessageInterceptor)interceptor.COMObject).SendMessage(message, wp, lp);
        }
    }
}
