using System.Windows;

namespace SomethingSpacialSpeakerNotifier
{
    // The application the browser plug-in starts: it shows SpeakerNotifier.
    public class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new SpeakerNotifier();
        }
    }
}
