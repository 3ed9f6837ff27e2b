// Stands in for Silverlight's System.Windows.NotificationWindow (the toast an out-of-browser app shows):
// Show(milliseconds) shows its Content for that long; the host prints it when it shows and when it closes.
namespace System.Windows
{
    using System.Windows.Threading;

    public sealed class NotificationWindow
    {
        // Set by the host: what the screen does when a notification shows and when it closes.
        internal static Action<NotificationWindow, int> Shown;
        internal static Action<NotificationWindow> Closed;

        public double Width { get; set; }

        public double Height { get; set; }

        public FrameworkElement Content { get; set; }

        public void Show(int durationInMilliseconds)
        {
            if (!Application.Current.IsRunningOutOfBrowser)
            {
                throw new InvalidOperationException("Notifications show only out of the browser.");
            }
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(durationInMilliseconds);
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                if (Closed != null)
                {
                    Closed(this);
                }
            };
            timer.Start();
            if (Shown != null)
            {
                Shown(this, durationInMilliseconds);
            }
        }
    }
}
