// Stand-in for the RIA Services client's System.Windows.Ria.Entity: the base of the generated client
// entities. It validates a property's new value, keeps the original values on the first change,
// tracks whether the entity is new, modified or removed, and raises PropertyChanged.
namespace System.Windows.Ria
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;

    public abstract class Entity : INotifyPropertyChanged
    {
        private static readonly Dictionary<Type, PropertyInfo[]> dataMembers = new Dictionary<Type, PropertyInfo[]>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The values the entity's [DataMember] properties had before the first change since it was
        /// loaded or last submitted; null while it has none.
        /// </summary>
        internal Dictionary<string, object> OriginalValues { get; set; }

        internal EntityState State { get; set; }

        internal EntitySet EntitySet { get; set; }

        /// <summary>The identity the owning set files the entity under.</summary>
        internal object IdentityKey { get; set; }

        /// <summary>True while values from the server are being set: they are not user changes.</summary>
        internal bool IsApplyingServerValues { get; set; }

        /// <summary>
        /// Computes a value from the key members that identifies the entity within its set.
        /// </summary>
        public abstract object GetIdentity();

        /// <summary>
        /// Runs the validation attributes of the property on the value, and throws a
        /// ValidationException when one fails, so the caller's setter stops before the field changes.
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            if (this.IsApplyingServerValues)
            {
                return;
            }
            ValidationContext context = new ValidationContext(this, null, null);
            context.MemberName = propertyName;
            Validator.ValidateProperty(value, context);
        }

        /// <summary>
        /// Called before a data member's field changes: keeps all original values, once.
        /// </summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.IsApplyingServerValues || this.EntitySet == null)
            {
                return;
            }
            if ((this.State == EntityState.Unmodified || this.State == EntityState.Modified)
                && (this.EntitySet.Operations & EntitySetOperations.Edit) == 0)
            {
                throw new InvalidOperationException(string.Format("{0} entities cannot be edited.", this.GetType().Name));
            }
            if (this.State == EntityState.Unmodified && this.OriginalValues == null)
            {
                this.OriginalValues = this.GetValues();
            }
        }

        /// <summary>
        /// Called after a data member's field changed: marks the entity modified and raises PropertyChanged.
        /// </summary>
        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (!this.IsApplyingServerValues && this.State == EntityState.Unmodified)
            {
                this.State = EntityState.Modified;
            }
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>The public [DataMember] properties of an entity type, by name.</summary>
        internal static PropertyInfo[] GetDataMembers(Type type)
        {
            lock (dataMembers)
            {
                PropertyInfo[] members;
                if (!dataMembers.TryGetValue(type, out members))
                {
                    members = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.IsDefined(typeof(DataMemberAttribute), true) && p.CanRead && p.CanWrite)
                        .OrderBy(p => p.Name, StringComparer.Ordinal)
                        .ToArray();
                    dataMembers.Add(type, members);
                }
                return members;
            }
        }

        /// <summary>The current values of the data members, by property name.</summary>
        internal Dictionary<string, object> GetValues()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (PropertyInfo member in GetDataMembers(this.GetType()))
            {
                values.Add(member.Name, member.GetValue(this, null));
            }
            return values;
        }

        /// <summary>
        /// Sets the data members that differ to the values of another instance of the same type, as
        /// server values: no validation, no change tracking, PropertyChanged still raised.
        /// </summary>
        internal void ApplyServerValues(Entity source)
        {
            this.IsApplyingServerValues = true;
            try
            {
                foreach (PropertyInfo member in GetDataMembers(this.GetType()))
                {
                    object value = member.GetValue(source, null);
                    if (!object.Equals(member.GetValue(this, null), value))
                    {
                        member.SetValue(this, value, null);
                    }
                }
            }
            finally
            {
                this.IsApplyingServerValues = false;
            }
        }

        /// <summary>Marks the entity as matching the server: no originals, unmodified.</summary>
        internal void AcceptChanges()
        {
            this.OriginalValues = null;
            this.State = EntityState.Unmodified;
        }
    }

    /// <summary>Where an entity stands against the server.</summary>
    internal enum EntityState
    {
        Detached,
        New,
        Unmodified,
        Modified,
        Deleted
    }
}
