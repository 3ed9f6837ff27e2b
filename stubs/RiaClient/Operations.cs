// Stand-in for the RIA Services client's operation types (OperationBase, LoadOperation, SubmitOperation):
// a Load or SubmitChanges under way. Completed is raised after the call that started it has returned,
// on the SynchronizationContext that started it (a thread-pool thread when there was none); a
// handler added once the operation is complete is still called, the same way.
namespace System.Windows.Ria
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public abstract class OperationBase
    {
        private readonly object sync = new object();
        private readonly SynchronizationContext synchronizationContext;
        private EventHandler completed;

        internal OperationBase()
        {
            this.synchronizationContext = SynchronizationContext.Current;
        }

        public bool IsComplete { get; private set; }

        /// <summary>Why the operation failed (the server's error message in it); null if it did not.</summary>
        public Exception Error { get; private set; }

        public bool HasError
        {
            get { return this.Error != null; }
        }

        public event EventHandler Completed
        {
            add
            {
                bool late;
                lock (this.sync)
                {
                    late = this.IsComplete;
                    if (!late)
                    {
                        this.completed += value;
                    }
                }
                if (late && value != null)
                {
                    this.Dispatch(() => value(this, EventArgs.Empty));
                }
            }
            remove
            {
                lock (this.sync)
                {
                    this.completed -= value;
                }
            }
        }

        /// <summary>Runs an action where this operation's completion belongs, never inline.</summary>
        internal void Dispatch(Action action)
        {
            if (this.synchronizationContext != null)
            {
                this.synchronizationContext.Post(state => action(), null);
            }
            else
            {
                ThreadPool.QueueUserWorkItem(state => action());
            }
        }

        /// <summary>Marks the operation complete (with the error, if any) and raises Completed.</summary>
        internal void Complete(Exception error)
        {
            EventHandler handler;
            lock (this.sync)
            {
                this.Error = error;
                this.IsComplete = true;
                handler = this.completed;
                this.completed = null;
            }
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    public sealed class LoadOperation : OperationBase
    {
        internal LoadOperation()
        {
            this.Entities = new Entity[0];
        }

        /// <summary>The loaded entities, as the instances their entity set tracks.</summary>
        public IEnumerable<Entity> Entities { get; internal set; }
    }

    public sealed class SubmitOperation : OperationBase
    {
        internal SubmitOperation()
        {
        }
    }
}
