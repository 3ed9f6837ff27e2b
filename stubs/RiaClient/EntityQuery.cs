// Stand-in for the RIA Services client's System.Windows.Ria.EntityQuery<TEntity>: a query operation of
// a DomainContext by name, with its arguments, that DomainContext.Load sends to the server.
namespace System.Windows.Ria
{
    using System;
    using System.Collections.Generic;

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters)
        {
            this.QueryName = queryName;
            this.Parameters = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
        }

        /// <summary>The server's query operation, e.g. GetAllEventFeedbacks.</summary>
        internal string QueryName { get; private set; }

        /// <summary>The arguments by the operation's parameter names; empty for none.</summary>
        internal IDictionary<string, object> Parameters { get; private set; }
    }
}
