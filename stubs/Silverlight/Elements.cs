// Stands in for Silverlight's element types (System.Windows.UIElement, FrameworkElement, TextWrapping;
// System.Windows.Controls.UserControl, Panel, Grid, StackPanel, TextBlock): plain objects holding what the
// XAML and the code set; the host reads them to print the screen.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Windows
{
    public enum TextWrapping
    {
        Wrap,
        NoWrap
    }

    public abstract class UIElement
    {
    }

    public abstract class FrameworkElement : UIElement
    {
        // The names that loading this element's XAML registered (its name scope).
        internal readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public double Width { get; set; }

        public double Height { get; set; }

        public string Name { get; set; }

        public object FindName(string name)
        {
            object element;
            return this.names.TryGetValue(name, out element) ? element : null;
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }

    public abstract class Panel : FrameworkElement
    {
        private readonly Collection<UIElement> children = new Collection<UIElement>();

        public Collection<UIElement> Children
        {
            get { return this.children; }
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }

        public TextWrapping TextWrapping { get; set; }
    }
}
