// Stands in for Silverlight's System.Windows.Application: the running app (Current), its root visual, whether it
// runs out of the browser, Startup, and LoadComponent, which loads a page's XAML into the page at run time.
using System;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SilverlightHost")]

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class Application
    {
        // Set by the host (the plug-in) before it creates the application.
        internal static bool outOfBrowser;

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public bool IsRunningOutOfBrowser
        {
            get { return outOfBrowser; }
        }

        public event StartupEventHandler Startup;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.Load((FrameworkElement)component, resourceLocator);
        }

        internal void OnStartup()
        {
            if (this.Startup != null)
            {
                this.Startup(this, new StartupEventArgs());
            }
        }
    }
}
