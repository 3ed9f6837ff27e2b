// Stand-in for RIA Services' System.Web.DomainServices.Providers.LinqToEntitiesDomainService<TContext>
// and ObjectContextExtensions: a domain service over an Entity Framework ObjectContext, which saves a
// submitted change set with SaveChanges, and attaches an updated entity as modified.
using System;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using EFObjectContext = System.Data.Objects.ObjectContext;

namespace System.Web.DomainServices.Providers
{
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService
        where TContext : EFObjectContext, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (this.objectContext == null)
                {
                    this.objectContext = new TContext();
                }
                return this.objectContext;
            }
        }

        // An entity to update or delete comes detached and keyless from the client; Attach needs its key.
        internal override void PrepareEntry(ChangeSetEntry entry)
        {
            if (entry.Operation == "Update" || entry.Operation == "Delete")
            {
                this.SetEntityKey(entry.Entity);
                this.SetEntityKey(entry.Original);
            }
        }

        internal override void PersistChangeSet()
        {
            this.ObjectContext.SaveChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.objectContext != null)
            {
                this.objectContext.Dispose();
                this.objectContext = null;
            }
        }

        private void SetEntityKey(object entity)
        {
            IEntityWithKey withKey = entity as IEntityWithKey;
            if (withKey != null && withKey.EntityKey == null)
            {
                withKey.EntityKey = this.ObjectContext.CreateEntityKey(this.EntitySetName(entity.GetType()), entity);
            }
        }

        // The name of the context's entity set whose element type is this entity's type.
        private string EntitySetName(Type type)
        {
            EdmEntityTypeAttribute edmType = (EdmEntityTypeAttribute)Attribute.GetCustomAttribute(type, typeof(EdmEntityTypeAttribute));
            string typeName = edmType != null && edmType.Name != null ? edmType.Name : type.Name;
            EntityContainer container = this.ObjectContext.MetadataWorkspace.GetEntityContainer(this.ObjectContext.DefaultContainerName, DataSpace.CSpace);
            EntitySetBase entitySet = container.BaseEntitySets.FirstOrDefault(s => s.BuiltInTypeKind == BuiltInTypeKind.EntitySet && s.ElementType.Name == typeName);
            if (entitySet == null)
            {
                throw new InvalidOperationException("No entity set holds " + typeName + ".");
            }
            return entitySet.Name;
        }
    }

    public static class ObjectContextExtensions
    {
        // Attaches current unchanged, then marks each non-key property that differs from original
        // (each one when there is no original) modified, so that SaveChanges updates them.
        public static void AttachAsModified<TEntity>(this EFObjectContext objectContext, TEntity current, TEntity original)
            where TEntity : class, IEntityWithKey
        {
            objectContext.Attach(current);
            ObjectStateEntry stateEntry = objectContext.ObjectStateManager.GetObjectStateEntry(current);
            EntityType entityType = (EntityType)stateEntry.EntitySet.ElementType;
            foreach (EdmProperty property in entityType.Properties)
            {
                if (entityType.KeyMembers.Contains(property.Name))
                {
                    continue;
                }
                if (original == null || !object.Equals(stateEntry.CurrentValues[property.Name], ValueOf(original, property.Name)))
                {
                    stateEntry.SetModifiedProperty(property.Name);
                }
            }
        }

        private static object ValueOf(object entity, string propertyName)
        {
            object value = entity.GetType().GetProperty(propertyName).GetValue(entity, null);
            return value ?? DBNull.Value;
        }
    }
}
