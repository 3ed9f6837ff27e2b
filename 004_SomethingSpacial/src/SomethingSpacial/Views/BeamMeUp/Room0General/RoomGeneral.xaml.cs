namespace SomethingSpacial.Views.BeamMeUp.Room0General
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    using SomethingSpacial.Views.GSpot;
    using SomethingSpacial.Services;
    using SomethingSpacial.Model;
    using Rezoom;

    public partial class RoomGeneral : UserControl
    {
        public RoomGeneral()
        {
            // Code using LayoutRoot or textBlockListingHeader must come after this, which assigns
            // them.
            InitializeComponent();
        }
    }
}
