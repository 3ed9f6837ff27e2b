// Stand-in for RIA Services' System.Web.DomainServices.DomainService and ChangeSet: the base of a
// domain service, which runs a submitted change set through the service's own Insert, Update and
// Delete methods and then persists it; ChangeSet.GetOriginal hands a method the original entity
// built from the values the client submitted as original.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace System.Web.DomainServices
{
    public abstract class DomainService : IDisposable
    {
        protected ChangeSet ChangeSet { get; private set; }

        // Runs each entry's method with its entity, in order, then persists the changes.
        internal void Submit(ChangeSet changeSet)
        {
            this.ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.Entries)
            {
                this.PrepareEntry(entry);
                Invoke(entry.Method, this, new object[] { entry.Entity });
            }
            this.PersistChangeSet();
        }

        // Runs a method of a service; an exception it throws comes out as itself, not wrapped by reflection.
        internal static object Invoke(MethodInfo method, object target, object[] arguments)
        {
            try
            {
                return method.Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        internal virtual void PrepareEntry(ChangeSetEntry entry)
        {
        }

        internal virtual void PersistChangeSet()
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public sealed class ChangeSet
    {
        internal ChangeSet(IList<ChangeSetEntry> entries)
        {
            this.Entries = entries;
        }

        internal IList<ChangeSetEntry> Entries { get; private set; }

        // The original of an entity of this change set: null when the client sent none.
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            foreach (ChangeSetEntry entry in this.Entries)
            {
                if (object.ReferenceEquals(entry.Entity, clientEntity))
                {
                    return (TEntity)entry.Original;
                }
            }
            throw new ArgumentException("The entity is not part of this change set.", "clientEntity");
        }
    }

    // One submitted change: Operation is Insert, Update or Delete; Method is the service's method for it.
    internal sealed class ChangeSetEntry
    {
        public string Id { get; set; }

        public string Operation { get; set; }

        public MethodInfo Method { get; set; }

        public object Entity { get; set; }

        public object Original { get; set; }
    }
}
