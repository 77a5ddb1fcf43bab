// Stand-in for the browser plug-in runtime's XAML reader: it builds what the demo's pages hold.
using System.Linq;
using System.Xml.Linq;
using System.Windows.Controls;

namespace System.Windows
{
    internal static class XamlLoader
    {
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// Elements by tag; x:Name into the component's names; x:Key'd Styles in Resources, with
        /// their TargetType and Setters, and {StaticResource} from them. The other attributes, Grid.Row
        /// and Grid.Column among them, are kept as given; other property elements are not built.
        /// </summary>
        internal static void Load(object Component, XElement Root)
        {
            Fill(Component, Root, Component as FrameworkElement);
        }

        private static void Fill(object Element, XElement Xaml, FrameworkElement Scope)
        {
            foreach (XAttribute attribute in Xaml.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name != X + "Class"))
            {
                if (attribute.Name == X + "Name")
                    Scope.Names[attribute.Value] = Element;
                else if (attribute.Name == "Style")
                    ((FrameworkElement)Element).Style = (Style)Scope.Resources[attribute.Value.Replace("{StaticResource", "").Trim(' ', '}')];
                else
                    ((UIElement)Element).Attributes[attribute.Name.LocalName] = attribute.Value;
            }

            foreach (XElement child in Xaml.Elements())
            {
                string tag = child.Name.LocalName;

                if (tag.EndsWith(".Resources"))
                {
                    foreach (XElement style in child.Elements())
                        ((FrameworkElement)Element).Resources[(string)style.Attribute(X + "Key")] = BuildStyle(style);
                }
                else if (!tag.Contains("."))
                {
                    UIElement built = (UIElement)Activator.CreateInstance(typeof(XamlLoader).Assembly.GetTypes().Single(t => t.IsPublic && t.Name == tag));
                    Fill(built, child, Scope);

                    if (Element is Grid)
                        ((Grid)Element).Children.Add(built);
                    else
                        ((UserControl)Element).Content = built;
                }
            }
        }

        private static Style BuildStyle(XElement Xaml)
        {
            Style style = new Style { TargetType = (string)Xaml.Attribute("TargetType") };

            foreach (XElement setter in Xaml.Elements())
                style.Setters[(string)setter.Attribute("Property")] = (string)setter.Attribute("Value");

            return style;
        }
    }
}
