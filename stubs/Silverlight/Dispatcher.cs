// Stands in for Silverlight's UI thread (System.Windows.Threading.Dispatcher, DispatcherSynchronizationContext,
// DispatcherTimer): one thread runs queued work in order, is its own SynchronizationContext, and runs the ticks
// of the timers started on it.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        [ThreadStatic]
        private static Dispatcher current;

        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        // Started timers, kept alive while they run.
        internal readonly HashSet<DispatcherTimer> timers = new HashSet<DispatcherTimer>();

        // Run (by the host) each time the queue has emptied.
        internal Action Idle;

        internal Dispatcher()
        {
            Thread thread = new Thread(this.Run);
            thread.IsBackground = true;
            thread.Name = "Dispatcher";
            thread.Start();
        }

        internal static Dispatcher Current
        {
            get { return current; }
        }

        internal void BeginInvoke(Action action)
        {
            this.queue.Add(action);
        }

        private void Run()
        {
            current = this;
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(this));
            foreach (Action action in this.queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                    if (this.queue.Count == 0 && this.Idle != null)
                    {
                        this.Idle();
                    }
                }
                catch (Exception e)
                {
                    // Silverlight reports an unhandled exception and goes on running the app.
                    Console.Error.WriteLine("unhandled exception: " + e);
                }
            }
        }
    }

    public class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher dispatcher;

        internal DispatcherSynchronizationContext(Dispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            this.dispatcher.BeginInvoke(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }

    public class DispatcherTimer
    {
        private readonly Dispatcher dispatcher;
        private Timer timer;

        public DispatcherTimer()
        {
            this.dispatcher = Dispatcher.Current;
            if (this.dispatcher == null)
            {
                throw new InvalidOperationException("A DispatcherTimer is made on the UI thread.");
            }
        }

        public TimeSpan Interval { get; set; }

        public event EventHandler Tick;

        public void Start()
        {
            if (this.dispatcher.timers.Add(this))
            {
                this.Arm();
            }
        }

        internal void Stop()
        {
            this.dispatcher.timers.Remove(this);
        }

        // The next tick is queued one interval after the last one ran.
        private void Arm()
        {
            this.timer = new Timer(state => this.dispatcher.BeginInvoke(this.OnTick), null, this.Interval, Timeout.InfiniteTimeSpan);
        }

        private void OnTick()
        {
            this.timer.Dispose();
            if (!this.dispatcher.timers.Contains(this))
            {
                return;
            }
            this.Arm();
            if (this.Tick != null)
            {
                this.Tick(this, EventArgs.Empty);
            }
        }
    }
}
