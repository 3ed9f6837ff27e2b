/*
 * Code-behind for a user control whose constructor loads its XAML-defined content.
 */
namespace SomethingSpacial.Views.BeamMeUp.Room0General
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class RoomGeneral : UserControl
    {
        public RoomGeneral()
        {
            // Named elements from the XAML stay unset until this call returns.
            InitializeComponent();
        }
    }
}
