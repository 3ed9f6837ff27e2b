// Stands in for Silverlight's XAML parser as Application.LoadComponent uses it: reads the page's XAML from the
// resource "/Assembly;component/path", makes its elements, sets their simple attributes, registers the
// x:Name'd ones in the page's name scope and wires event attributes to the page's handler methods.
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    /// <summary>
    /// Values go through enum parsing or Convert.ChangeType only, unlike Silverlight's XAML parser,
    /// which uses type converters; so Width="Auto" loads there but throws FormatException here.
    /// </summary>
    internal static class XamlLoader
    {
        private const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        internal static void Load(FrameworkElement component, Uri resourceLocator)
        {
            string uri = resourceLocator.OriginalString.TrimStart('/');
            int split = uri.IndexOf(";component/", StringComparison.Ordinal);
            string assemblyName = uri.Substring(0, split);
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == assemblyName);
            XElement root;
            using (Stream stream = assembly.GetManifestResourceStream(uri.Substring(split + 11)))
            {
                if (stream == null)
                {
                    throw new ArgumentException("No XAML resource " + resourceLocator, "resourceLocator");
                }
                root = XDocument.Load(stream).Root;
            }
            Apply(component, root, component);
        }

        private static void Apply(FrameworkElement element, XElement xaml, FrameworkElement page)
        {
            Type type = element.GetType();
            foreach (XAttribute attribute in xaml.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                string name = attribute.Name.LocalName;
                if (attribute.Name.Namespace == X || name == "Name")
                {
                    if (name == "Name")
                    {
                        element.Name = attribute.Value;
                        page.names[attribute.Value] = element;
                    }
                    continue;
                }
                EventInfo handled = type.GetEvent(name);
                if (handled != null)
                {
                    MethodInfo handler = page.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    handled.AddEventHandler(element, Delegate.CreateDelegate(handled.EventHandlerType, page, handler));
                    continue;
                }
                // An attribute that names no property gives null here and then a
                // NullReferenceException, where Silverlight's parser throws XamlParseException.
                PropertyInfo property = type.GetProperty(name);
                object value = property.PropertyType.IsEnum
                    ? Enum.Parse(property.PropertyType, attribute.Value)
                    : Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture);
                property.SetValue(element, value, null);
            }
            foreach (XElement child in xaml.Elements())
            {
                FrameworkElement made = (FrameworkElement)Activator.CreateInstance(FindType(child.Name));
                Apply(made, child, page);
                if (element is Panel)
                {
                    ((Panel)element).Children.Add(made);
                }
                else
                {
                    ((UserControl)element).Content = made;
                }
            }
        }

        // The presentation namespace holds this assembly's element types; a clr-namespace names a CLR namespace,
        // whose type is looked for in every loaded assembly (here DataGrid is not in an assembly of its own).
        private static Type FindType(XName name)
        {
            string[] namespaces = name.NamespaceName == Presentation
                ? new[] { "System.Windows.Controls", "System.Windows" }
                : new[] { name.NamespaceName.Substring("clr-namespace:".Length).Split(';')[0] };
            foreach (string ns in namespaces)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type type = assembly.GetType(ns + "." + name.LocalName);
                    if (type != null)
                    {
                        return type;
                    }
                }
            }
            throw new TypeLoadException("No element type for XAML element " + name);
        }
    }
}
