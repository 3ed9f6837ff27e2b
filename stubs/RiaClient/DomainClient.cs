// Stand-in for the RIA Services client's System.Windows.Ria.Services.DomainClient, QueryResult<T> and
// DomainServiceFault: the transport a DomainContext sends its queries and change sets through, the
// result of a query, and the error the server answers with.
namespace System.Windows.Ria.Services
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Ria;

    public abstract class DomainClient
    {
        /// <summary>Runs a query operation on the server and reads the entities it answers.</summary>
        internal abstract QueryResult<TEntity> Query<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity;

        /// <summary>
        /// Sends a change set; answers one entry per entry sent (by Id), holding the values after the save.
        /// </summary>
        internal abstract IEnumerable<ChangeSetEntry> Submit(IList<ChangeSetEntry> changeSet);
    }

    public sealed class QueryResult<T>
    {
        public QueryResult(IEnumerable<T> rootResults)
        {
            this.RootResults = rootResults;
        }

        public IEnumerable<T> RootResults { get; private set; }
    }

    public sealed class DomainServiceFault
    {
        /// <summary>The HTTP status the server answered with.</summary>
        internal int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
