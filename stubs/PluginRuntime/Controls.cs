// Stand-in for the browser plug-in runtime: the elements that the demo's pages are built of. What
// the XAML gives and nothing here reads is kept as given in Attributes.
using System.Collections.Generic;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public class UIElement
    {
        internal readonly Dictionary<string, string> Attributes = new Dictionary<string, string>();
    }

    public class FrameworkElement : UIElement
    {
        private readonly ResourceDictionary _Resources = new ResourceDictionary();

        /// <summary>
        /// The elements that the component's XAML names.
        /// </summary>
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public event RoutedEventHandler Loaded;

        public ResourceDictionary Resources
        {
            get
            {
                return _Resources;
            }
        }

        public Style Style { get; set; }

        public object FindName(string name)
        {
            object element;
            Names.TryGetValue(name, out element);
            return element;
        }

        internal void OnLoaded()
        {
            if (Loaded != null)
                Loaded(this, new RoutedEventArgs());
        }
    }

    public class Style
    {
        internal string TargetType;

        /// <summary>
        /// Here Setters maps a property name to its value as the XAML wrote it. Silverlight's
        /// Style.Setters is instead a collection of Setter objects.
        /// </summary>
        internal readonly Dictionary<string, string> Setters = new Dictionary<string, string>();
    }

    public class ResourceDictionary
    {
        private readonly Dictionary<object, object> _Items = new Dictionary<object, object>();

        /// <summary>
        /// A missing key gives null.
        /// </summary>
        public object this[object key]
        {
            get
            {
                object item;
                _Items.TryGetValue(key, out item);
                return item;
            }

            set
            {
                _Items[key] = value;
            }
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        /// <summary>
        /// Content is an internal field in this stub, whereas Silverlight's UserControl.Content is
        /// a protected property.
        /// </summary>
        internal UIElement Content;
    }

    public class Grid : FrameworkElement
    {
        private readonly List<UIElement> _Children = new List<UIElement>();

        public List<UIElement> Children
        {
            get
            {
                return _Children;
            }
        }
    }
}

namespace System.Windows.Shapes
{
    public class Rectangle : FrameworkElement
    {
    }
}
