/*
 * Code-behind for the registration room control; its constructor loads the layout declared in
 * XAML.
 */
namespace SomethingSpacial.Views.BeamMeUp.Room1Registration
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class RoomRegistration : UserControl
    {
        public RoomRegistration()
        {
            // Any code added to this constructor that touches XAML-named elements belongs after
            // this call.
            InitializeComponent();
        }
    }
}
