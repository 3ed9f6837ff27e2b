// Stand-in for the RIA Services client's System.Windows.Ria.EntityContainer: holds one EntitySet per
// entity type of a DomainContext; the generated container creates them in its constructor.
namespace System.Windows.Ria
{
    using System;
    using System.Collections.Generic;

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> entitySets = new Dictionary<Type, EntitySet>();

        /// <summary>Guards the sets' contents between the caller's thread and completing operations.</summary>
        internal readonly object SyncRoot = new object();

        internal IEnumerable<EntitySet> EntitySets
        {
            get { return this.entitySets.Values; }
        }

        /// <summary>Registers the set for an entity type, with what the client may do to its entities.</summary>
        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            if (this.entitySets.ContainsKey(typeof(TEntity)))
            {
                throw new InvalidOperationException(string.Format("An entity set for {0} exists already.", typeof(TEntity).Name));
            }
            this.entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(this, supportedOperations));
        }

        /// <summary>The set registered for an entity type; the same instance on every call.</summary>
        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)this.GetEntitySet(typeof(TEntity));
        }

        internal EntitySet GetEntitySet(Type entityType)
        {
            EntitySet entitySet;
            if (!this.entitySets.TryGetValue(entityType, out entitySet))
            {
                throw new InvalidOperationException(string.Format("This EntityContainer has no entity set for {0}.", entityType.Name));
            }
            return entitySet;
        }
    }
}
