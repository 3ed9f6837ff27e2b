// Stand-in for the RIA Services client's EntitySet, EntitySet<TEntity> and EntitySetOperations: the
// entities of one type that a DomainContext tracks, one instance per identity, with the entities
// added and removed since the last submit.
namespace System.Windows.Ria
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    public abstract class EntitySet : IEnumerable
    {
        private readonly List<Entity> entities = new List<Entity>();
        private readonly Dictionary<object, Entity> identities = new Dictionary<object, Entity>();
        private readonly List<Entity> removed = new List<Entity>();

        internal EntitySet(EntityContainer container, Type entityType, EntitySetOperations operations)
        {
            this.Container = container;
            this.EntityType = entityType;
            this.Operations = operations;
            this.Name = entityType.Name;
        }

        internal EntityContainer Container { get; private set; }

        internal Type EntityType { get; private set; }

        internal EntitySetOperations Operations { get; private set; }

        /// <summary>The set's name on the wire: the DomainContext property that holds it.</summary>
        internal string Name { get; set; }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.Snapshot().GetEnumerator();
        }

        internal Entity[] Snapshot()
        {
            lock (this.Container.SyncRoot)
            {
                return this.entities.ToArray();
            }
        }

        internal void AddEntity(Entity entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            if ((this.Operations & EntitySetOperations.Add) == 0)
            {
                throw new InvalidOperationException(string.Format("{0} entities cannot be added.", this.EntityType.Name));
            }
            lock (this.Container.SyncRoot)
            {
                if (entity.EntitySet == this && entity.State == EntityState.Deleted)
                {
                    // Adding back an entity removed since the last submit undoes the removal.
                    this.removed.Remove(entity);
                    entity.State = entity.OriginalValues == null ? EntityState.Unmodified : EntityState.Modified;
                }
                else if (entity.EntitySet != null)
                {
                    throw new InvalidOperationException("The entity is already in an entity set.");
                }
                else
                {
                    entity.State = EntityState.New;
                    entity.EntitySet = this;
                }
                this.entities.Add(entity);
            }
        }

        internal void RemoveEntity(Entity entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            if ((this.Operations & EntitySetOperations.Remove) == 0)
            {
                throw new InvalidOperationException(string.Format("{0} entities cannot be removed.", this.EntityType.Name));
            }
            lock (this.Container.SyncRoot)
            {
                if (entity.EntitySet != this || !this.entities.Remove(entity))
                {
                    throw new InvalidOperationException("The entity is not in this entity set.");
                }
                if (entity.State == EntityState.New)
                {
                    entity.EntitySet = null;
                    entity.State = EntityState.Detached;
                }
                else
                {
                    entity.State = EntityState.Deleted;
                    this.removed.Add(entity);
                }
            }
        }

        /// <summary>
        /// Takes in an entity read from the server. An identity already tracked keeps its instance,
        /// which takes the server's values unless the user changed it; the tracked instance is returned.
        /// </summary>
        internal Entity Merge(Entity loaded)
        {
            object identity = loaded.GetIdentity();
            Entity existing;
            if (this.identities.TryGetValue(identity, out existing))
            {
                if (existing.State == EntityState.Unmodified)
                {
                    existing.ApplyServerValues(loaded);
                }
                return existing;
            }
            loaded.AcceptChanges();
            loaded.EntitySet = this;
            loaded.IdentityKey = identity;
            this.identities.Add(identity, loaded);
            this.entities.Add(loaded);
            return loaded;
        }

        /// <summary>The entities to insert, update and delete, in that order.</summary>
        internal IEnumerable<Entity> GetChanges()
        {
            return this.entities.Where(e => e.State == EntityState.New)
                .Concat(this.entities.Where(e => e.State == EntityState.Modified))
                .Concat(this.removed)
                .ToList();
        }

        /// <summary>
        /// Records a submitted insert or update: the entity takes the server's values (generated keys
        /// too), becomes unmodified, and is filed under its identity now.
        /// </summary>
        internal void AcceptSaved(Entity entity, Entity serverValues)
        {
            if (serverValues != null)
            {
                entity.ApplyServerValues(serverValues);
            }
            entity.AcceptChanges();
            this.ForgetIdentity(entity);
            entity.IdentityKey = entity.GetIdentity();
            this.identities[entity.IdentityKey] = entity;
        }

        /// <summary>Records a submitted delete: the entity leaves the set.</summary>
        internal void AcceptDeleted(Entity entity)
        {
            this.removed.Remove(entity);
            this.ForgetIdentity(entity);
            entity.EntitySet = null;
            entity.State = EntityState.Detached;
        }

        private void ForgetIdentity(Entity entity)
        {
            Entity filed;
            if (entity.IdentityKey != null && this.identities.TryGetValue(entity.IdentityKey, out filed) && filed == entity)
            {
                this.identities.Remove(entity.IdentityKey);
            }
            entity.IdentityKey = null;
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        internal EntitySet(EntityContainer container, EntitySetOperations operations)
            : base(container, typeof(TEntity), operations)
        {
        }

        /// <summary>Adds a new entity: the next SubmitChanges inserts it.</summary>
        public void Add(TEntity entity)
        {
            this.AddEntity(entity);
        }

        /// <summary>Removes an entity: it leaves the set now, and the next SubmitChanges deletes it.</summary>
        public void Remove(TEntity entity)
        {
            this.RemoveEntity(entity);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.Snapshot().Cast<TEntity>().GetEnumerator();
        }
    }
}
