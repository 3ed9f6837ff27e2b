// Stand-in for the RIA Services client's System.Windows.Ria.EntityQuery<TEntity>: a query operation of
// a DomainContext by name, with its arguments, that DomainContext.Load sends to the server.
namespace System.Windows.Ria
{
    using System;
    using System.Collections.Generic;

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(DomainContext domainContext, string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
        {
            this.DomainContext = domainContext;
            this.QueryName = queryName;
            this.Parameters = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
            this.HasSideEffects = hasSideEffects;
            this.IsComposable = isComposable;
        }

        public DomainContext DomainContext { get; private set; }

        /// <summary>The server's query operation, e.g. GetAllEventFeedbacks.</summary>
        public string QueryName { get; private set; }

        /// <summary>The arguments by the operation's parameter names; empty for none.</summary>
        public IDictionary<string, object> Parameters { get; private set; }

        public bool HasSideEffects { get; private set; }

        public bool IsComposable { get; private set; }
    }
}
