namespace SomethingSpacial.Views.BeamMeUp.Room1Registration
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    public partial class RoomRegistration : UserControl
    {
        public RoomRegistration()
        {
            // Loads the XAML; textBlockListingHeader stays null until this call.
            InitializeComponent();
        }
    }
}
