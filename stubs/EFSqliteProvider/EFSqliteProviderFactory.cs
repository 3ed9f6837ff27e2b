// Stand-in for SQL Server's ADO.NET provider factory as Entity Framework finds it: the factory registered
// under system.data/DbProviderFactories (invariant name EFSqliteProvider), handing out Mono.Data.Sqlite's
// connections and, as an IServiceProvider, this provider's DbProviderServices.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using Mono.Data.Sqlite;

namespace EFSqliteProvider
{
    public sealed class EFSqliteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly EFSqliteProviderFactory Instance = new EFSqliteProviderFactory();

        private static readonly HashSet<string> SchemaResources = new HashSet<string>();

        // Mono's System.Data.Entity.dll carries none of the XSDs that EF validates metadata and provider
        // manifests against; Mono raises ResourceResolve on such a miss, and this assembly holds them under
        // the same names. EF loads the factory before it reads any metadata.
        static EFSqliteProviderFactory()
        {
            Assembly assembly = typeof(EFSqliteProviderFactory).Assembly;
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
                {
                    SchemaResources.Add(name);
                }
            }
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) => SchemaResources.Contains(args.Name) ? assembly : null;
        }

        private EFSqliteProviderFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? EFSqliteProviderServices.Instance : null;
        }
    }
}
