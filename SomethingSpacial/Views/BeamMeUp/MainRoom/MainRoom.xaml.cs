/*
 * Code-behind for the main room view; its constructor only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace SomethingSpacial.Views.BeamMeUp.MainRoom
{
    public partial class MainRoom : UserControl
    {   
        public MainRoom()
        {
            InitializeComponent();
        }
    }
}
