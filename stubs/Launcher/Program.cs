// Stand-in for the runtime's host: it runs the demo app as the browser plug-in would, out of the
// browser unless --in-browser is given, on a machine with an accelerometer unless
// --no-accelerometer is given. Each line of standard input is a reading "x y z" in g, which the
// accelerometer sends; after each, the screen is printed as text (the renderer's stand-in).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Microsoft.Silverlight.Windows.Sensors;
using NeslSensorDemo;
using SLSensorShim;

namespace Launcher
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Run(args, Console.In);
        }

        public static void Run(string[] args, TextReader input)
        {
            SensorDisp accelerometer = null;

            if (!args.Contains("--no-accelerometer"))
            {
                accelerometer = new SensorDisp(Guid.NewGuid().ToString("B"), SensorCategories.SENSOR_CATEGORY_MOTION, MotionSensorTypes.SENSOR_TYPE_ACCELEROMETER_3D, MotionDataFields.Base,
                    MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_X_G, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Y_G, MotionDataFields.SENSOR_DATA_TYPE_ACCELERATION_Z_G);
                SensorManagerDisp.Attach(accelerometer);
            }

            Application.RunsOutOfBrowser = !args.Contains("--in-browser");
            Deployment.Current = new Deployment();

            try
            {
                App app = new App();
                Deployment.Current.Dispatcher.BeginInvoke(delegate
                {
                    app.OnStartup();
                    ((FrameworkElement)app.RootVisual).OnLoaded();
                });
                Deployment.Current.Dispatcher.Run();
                Render(app.RootVisual);

                string line;

                while ((line = input.ReadLine()) != null)
                {
                    // A field that is not a number is sent as it is.
                    object[] reading = line.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                        .Select(field => { double value; return double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? (object)value : field; })
                        .ToArray();

                    if (accelerometer != null)
                        Deployment.Current.Dispatcher.BeginInvoke(delegate { accelerometer.Read(reading); });

                    Console.WriteLine("> " + line);
                    Deployment.Current.Dispatcher.Run();
                    Render(app.RootVisual);
                }

                Deployment.Current.Dispatcher.BeginInvoke(app.OnExit);
                Deployment.Current.Dispatcher.Run();
            }
            finally
            {
                if (accelerometer != null)
                    SensorManagerDisp.Remove(accelerometer);

                Application.Current = null;
            }
        }

        /// <summary>
        /// Prints each grid of rectangles as its rows, each cell the Fill of its rectangle's style,
        /// an empty cell blank.
        /// </summary>
        private static void Render(UIElement element)
        {
            if (element is UserControl)
                Render(((UserControl)element).Content);

            if (!(element is Grid))
                return;

            Grid grid = (Grid)element;
            grid.Children.ForEach(Render);
            Rectangle[] cells = grid.Children.OfType<Rectangle>().ToArray();

            for (int row = 0; cells.Length > 0 && row <= cells.Max(c => Place(c, "Grid.Row")); row++)
            {
                Console.WriteLine(string.Concat(Enumerable.Range(0, cells.Max(c => Place(c, "Grid.Column")) + 1).Select(column =>
                {
                    Rectangle cell = cells.FirstOrDefault(c => Place(c, "Grid.Row") == row && Place(c, "Grid.Column") == column);
                    return string.Format("[{0,-9}]", cell == null || cell.Style == null ? "" : cell.Style.Setters["Fill"]);
                })));
            }
        }

        private static int Place(UIElement element, string property)
        {
            string value;
            return element.Attributes.TryGetValue(property, out value) ? int.Parse(value) : 0;
        }
    }
}
