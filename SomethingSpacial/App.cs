using System.Windows;
using SomethingSpacial.Views.BeamMeUp.MainRoom;

namespace SomethingSpacial
{
    // The application the browser plug-in starts: it shows MainRoom.
    public class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainRoom();
        }
    }
}
