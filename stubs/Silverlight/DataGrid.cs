// Stands in for Silverlight's DataGrid (assembly System.Windows.Controls.Data, namespace System.Windows.Controls)
// and SelectionChangedEventArgs: rows are the items of ItemsSource, one column per public property (as
// AutoGenerateColumns does); selecting a row raises SelectionChanged with the row's item in AddedItems.
using System.Collections;
using System.Linq;

namespace System.Windows.Controls
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        internal SelectionChangedEventArgs(IList addedItems)
        {
            this.AddedItems = addedItems;
        }

        public IList AddedItems { get; private set; }
    }

    public class DataGrid : FrameworkElement
    {
        private object selectedItem;

        public IEnumerable ItemsSource { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;

        // The row the user clicked, -1 for none.
        public int SelectedIndex
        {
            get
            {
                return this.selectedItem == null ? -1 : this.ItemsSource.Cast<object>().ToList().IndexOf(this.selectedItem);
            }
            set
            {
                object item = value < 0 ? null : this.ItemsSource.Cast<object>().ElementAt(value);
                if (item == this.selectedItem)
                {
                    return;
                }
                this.selectedItem = item;
                if (this.SelectionChanged != null)
                {
                    this.SelectionChanged(this, new SelectionChangedEventArgs(item == null ? new object[0] : new[] { item }));
                }
            }
        }
    }
}
