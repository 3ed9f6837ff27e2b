// Stand-in for the RIA Services client's System.Windows.Ria.DomainContext: the base of the generated
// SomethingSpacialContext. It checks a query method's arguments, makes queries, loads their results
// into the entity sets (one instance per identity) and submits the changes made to those sets.
namespace System.Windows.Ria
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Ria.Services;

    public abstract class DomainContext
    {
        private readonly object sync = new object();
        private EntityContainer entityContainer;
        private bool isSubmitting;

        protected DomainContext(DomainClient domainClient)
        {
            if (domainClient == null)
            {
                throw new ArgumentNullException("domainClient");
            }
            this.DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; private set; }

        /// <summary>The container of this context's entity sets, made once by CreateEntityContainer.</summary>
        public EntityContainer EntityContainer
        {
            get
            {
                lock (this.sync)
                {
                    if (this.entityContainer == null)
                    {
                        EntityContainer container = this.CreateEntityContainer();
                        this.NameEntitySets(container);
                        this.entityContainer = container;
                    }
                    return this.entityContainer;
                }
            }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>
        /// Checks the arguments against this context's public method of that name: the same parameter
        /// names, values of their types, and each parameter's validation attributes. Null means none.
        /// </summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            IDictionary<string, object> arguments = parameters ?? new Dictionary<string, object>();
            MethodInfo[] candidates = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == methodName).ToArray();
            if (candidates.Length == 0)
            {
                throw new MissingMethodException(this.GetType().Name, methodName);
            }
            MethodInfo method = candidates.FirstOrDefault(m => m.GetParameters().Length == arguments.Count
                && m.GetParameters().All(p => arguments.ContainsKey(p.Name)));
            if (method == null)
            {
                throw new ArgumentException(string.Format(
                    "The arguments ({0}) do not match the parameters of {1}.", string.Join(", ", arguments.Keys), methodName));
            }
            foreach (ParameterInfo parameter in method.GetParameters())
            {
                object value = arguments[parameter.Name];
                Type type = parameter.ParameterType;
                bool fits = value == null
                    ? !type.IsValueType || Nullable.GetUnderlyingType(type) != null
                    : type.IsInstanceOfType(value);
                if (!fits)
                {
                    throw new ArgumentException(string.Format("The value for {0} of {1} is not a {2}.", parameter.Name, methodName, type.Name), parameter.Name);
                }
                ValidationContext context = new ValidationContext(this, null, null);
                context.MemberName = parameter.Name;
                Validator.ValidateValue(value, context, parameter.GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>());
            }
        }

        /// <summary>Makes a query of the server's operation of that name with these arguments.</summary>
        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters);
        }

        /// <summary>
        /// Sends the query; when the answer is in, its entities are merged into the set for their type
        /// (an identity already there keeps its instance), then Completed is raised.
        /// </summary>
        public LoadOperation Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            if (query == null)
            {
                throw new ArgumentNullException("query");
            }
            EntitySet entitySet = this.EntityContainer.GetEntitySet(typeof(TEntity));
            LoadOperation operation = new LoadOperation();
            this.Run(operation, () => this.DomainClient.Query(query), result =>
            {
                if (result != null)
                {
                    operation.Entities = result.RootResults.Select(e => entitySet.Merge(e)).ToList();
                }
            });
            return operation;
        }

        /// <summary>
        /// Sends what was added, edited and removed in the entity sets. When the server has saved them,
        /// added entities take the server's values (generated keys), edited ones become unmodified and
        /// removed ones are gone; if it failed, the changes stay pending and the operation's Error says why.
        /// </summary>
        public SubmitOperation SubmitChanges()
        {
            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            lock (this.EntityContainer.SyncRoot)
            {
                if (this.isSubmitting)
                {
                    throw new InvalidOperationException("A submit is already in progress.");
                }
                foreach (EntitySet entitySet in this.EntityContainer.EntitySets)
                {
                    foreach (Entity entity in entitySet.GetChanges())
                    {
                        EntityOperationType type = entity.State == EntityState.New ? EntityOperationType.Insert
                            : entity.State == EntityState.Modified ? EntityOperationType.Update
                            : EntityOperationType.Delete;
                        IDictionary<string, object> original = type == EntityOperationType.Insert ? null : (entity.OriginalValues ?? entity.GetValues());
                        changeSet.Add(new ChangeSetEntry(changeSet.Count, type, entitySet.Name, entity, original));
                    }
                }
                this.isSubmitting = true;
            }
            SubmitOperation operation = new SubmitOperation();
            this.Run(operation, () => changeSet.Count == 0 ? new List<ChangeSetEntry>() : this.DomainClient.Submit(changeSet).ToList(), results =>
            {
                if (results != null)
                {
                    foreach (ChangeSetEntry sent in changeSet)
                    {
                        ChangeSetEntry saved = results.FirstOrDefault(r => r.Id == sent.Id);
                        EntitySet entitySet = this.EntityContainer.GetEntitySet(sent.Entity.GetType());
                        if (sent.Operation == EntityOperationType.Delete)
                        {
                            entitySet.AcceptDeleted(sent.Entity);
                        }
                        else
                        {
                            entitySet.AcceptSaved(sent.Entity, saved == null ? null : saved.Entity);
                        }
                    }
                }
                this.isSubmitting = false;
            });
            return operation;
        }

        /// <summary>
        /// Sends on a worker thread; when the answer is in, takes it in (null if sending failed) under the
        /// container's lock and completes the operation, both where the operation belongs.
        /// </summary>
        private void Run<TResult>(OperationBase operation, Func<TResult> send, Action<TResult> takeIn) where TResult : class
        {
            Task.Run(() =>
            {
                TResult result = null;
                Exception error = null;
                try
                {
                    result = send();
                }
                catch (Exception e)
                {
                    error = e;
                }
                operation.Dispatch(() =>
                {
                    lock (this.EntityContainer.SyncRoot)
                    {
                        takeIn(result);
                    }
                    operation.Complete(error);
                });
            });
        }

        /// <summary>Names each entity set after this context's public EntitySet property that holds its type.</summary>
        private void NameEntitySets(EntityContainer container)
        {
            foreach (PropertyInfo property in this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type type = property.PropertyType;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(EntitySet<>))
                {
                    container.GetEntitySet(type.GetGenericArguments()[0]).Name = property.Name;
                }
            }
        }
    }
}
