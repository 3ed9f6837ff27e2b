// Stand-in for the RIA Services client's System.Windows.Ria.ChangeSetEntry: one entity of a submitted
// change set, with its operation, its entity set's name and, for updates and deletes, its original values.
namespace System.Windows.Ria
{
    using System;
    using System.Collections.Generic;

    public enum EntityOperationType
    {
        Insert,
        Update,
        Delete
    }

    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry(int id, EntityOperationType operation, string entitySetName, Entity entity, IDictionary<string, object> originalValues)
        {
            this.Id = id;
            this.Operation = operation;
            this.EntitySetName = entitySetName;
            this.Entity = entity;
            this.OriginalValues = originalValues;
        }

        public int Id { get; private set; }

        public EntityOperationType Operation { get; private set; }

        public string EntitySetName { get; private set; }

        /// <summary>The entity; in a submit's result, an instance holding the values after the save.</summary>
        public Entity Entity { get; private set; }

        /// <summary>The data members' values before the user's changes; null for inserts.</summary>
        public IDictionary<string, object> OriginalValues { get; private set; }
    }
}
