// Stand-in for the browser plug-in runtime: the application, its trust and its XAML.
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        internal ApplicationUnhandledExceptionEventArgs(Exception ExceptionObject)
        {
            this.ExceptionObject = ExceptionObject;
        }

        public Exception ExceptionObject { get; private set; }

        public bool Handled { get; set; }
    }

    public class Application
    {
        /// <summary>
        /// Whether the host runs the app out of the browser; the launcher decides it.
        /// </summary>
        internal static bool RunsOutOfBrowser;

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; internal set; }

        public event StartupEventHandler Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        /// <summary>
        /// Only an app run out of the browser whose out-of-browser settings require elevated
        /// permissions has them.
        /// </summary>
        public bool HasElevatedPermissions
        {
            get
            {
                using (Stream settings = GetType().Assembly.GetManifestResourceStream("OutOfBrowserSettings.xml"))
                {
                    return RunsOutOfBrowser && settings != null && XDocument.Load(settings).Descendants("SecuritySettings")
                        .Any(s => (string)s.Attribute("ElevatedPermissions") == "Required");
                }
            }
        }

        /// <summary>
        /// Builds the XAML that "/Assembly;component/Path" names, embedded in that assembly under
        /// Path, into the component.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, StringSplitOptions.None);

            using (Stream xaml = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                XamlLoader.Load(component, XElement.Load(xaml));
            }
        }

        internal void OnStartup()
        {
            if (Startup != null)
                Startup(this, new StartupEventArgs());
        }

        internal void OnExit()
        {
            if (Exit != null)
                Exit(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns whether a handler marked the exception handled.
        /// </summary>
        internal bool OnUnhandledException(Exception ExceptionObject)
        {
            ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(ExceptionObject);

            if (UnhandledException != null)
                UnhandledException(this, e);

            return e.Handled;
        }
    }

    public class Deployment
    {
        private readonly Threading.Dispatcher _Dispatcher = new Threading.Dispatcher();

        internal Deployment()
        {
        }

        /// <summary>
        /// The launcher gives each run a new one.
        /// </summary>
        public static Deployment Current { get; internal set; }

        public Threading.Dispatcher Dispatcher
        {
            get
            {
                return _Dispatcher;
            }
        }
    }

    /// <summary>
    /// Prints its text, as the user would read it.
    /// </summary>
    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine("MessageBox: " + messageBoxText);
        }
    }
}

namespace System.Windows.Threading
{
    using System.Collections.Generic;

    public class Dispatcher
    {
        private readonly Queue<Action> _Queue = new Queue<Action>();

        public void BeginInvoke(Action a)
        {
            _Queue.Enqueue(a);
        }

        /// <summary>
        /// Runs what it holds, and what that queues in turn. An exception that escapes a handler
        /// goes to Application.UnhandledException and, unless a handler marks it handled, ends the
        /// run.
        /// </summary>
        internal void Run()
        {
            while (_Queue.Count > 0)
            {
                try
                {
                    _Queue.Dequeue()();
                }
                catch (Exception ex)
                {
                    if (!Application.Current.OnUnhandledException(ex))
                        throw;
                }
            }
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static readonly HtmlWindow _Window = new HtmlWindow();

        public static HtmlWindow Window
        {
            get
            {
                return _Window;
            }
        }
    }

    /// <summary>
    /// The browser's stand-in: prints the script it is given.
    /// </summary>
    public class HtmlWindow
    {
        public object Eval(string code)
        {
            Console.WriteLine("HtmlPage.Window.Eval: " + code);
            return null;
        }
    }
}
