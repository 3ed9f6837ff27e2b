/*
 * Header and Text read and write the Text of the HeaderText and BodyText elements directly, so
 * neither keeps a value of its own and both rely on InitializeComponent having filled those fields
 * in the constructor.
 */
using System.Windows.Controls;

namespace SomethingSpacialSpeakerNotifier
{
    /// <summary>
    /// The content of a feedback notification: Header above Text.
    /// </summary>
    public partial class CustomNotification : UserControl
    {
        public CustomNotification()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return this.HeaderText.Text; }
            set { this.HeaderText.Text = value; }
        }

        public string Text
        {
            get { return this.BodyText.Text; }
            set { this.BodyText.Text = value; }
        }
    }
}
