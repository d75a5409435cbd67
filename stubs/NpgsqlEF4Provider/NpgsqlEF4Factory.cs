// Stand-in EF4 (System.Data.Entity 4.0) provider for PostgreSQL, written for this project on top of
// Npgsql: no EF4 provider for PostgreSQL is served. This file: the DbProviderFactory registered in
// <system.data><DbProviderFactories> under the invariant name "NpgsqlEF4Provider" (the SSDL's Provider).
// Connections, commands and parameters are Npgsql's own; EF4 reaches the provider services through
// this factory (EntityConnection.StoreProviderFactory and the SSDL's Provider name), never through
// the NpgsqlConnection's own factory, so no connection wrapper is needed.
//
// Mono's System.Data.Entity.dll ships without its embedded System.Data.Resources.*.xsd schemas, so
// every metadata load fails in XmlReader. The static constructor answers AppDomain.ResourceResolve for
// those names with the EntityFramework 6 assembly, which carries the same resources under the same
// names. EntityConnection looks this factory up (reading Instance) before it loads any metadata, so
// the handler is in place for every ObjectContext built from a connection string.
using System;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Npgsql;

namespace NpgsqlEF4Provider
{
    public sealed class NpgsqlEF4Factory : DbProviderFactory, IServiceProvider
    {
        public static readonly NpgsqlEF4Factory Instance;

        static NpgsqlEF4Factory()
        {
            AppDomain.CurrentDomain.ResourceResolve += ResolveSchemaResource;
            Instance = new NpgsqlEF4Factory();
        }

        private NpgsqlEF4Factory() { }

        public override DbConnection CreateConnection() { return NpgsqlFactory.Instance.CreateConnection(); }
        public override DbCommand CreateCommand() { return NpgsqlFactory.Instance.CreateCommand(); }
        public override DbParameter CreateParameter() { return NpgsqlFactory.Instance.CreateParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return NpgsqlFactory.Instance.CreateConnectionStringBuilder(); }
        public override DbCommandBuilder CreateCommandBuilder() { return NpgsqlFactory.Instance.CreateCommandBuilder(); }
        public override DbDataAdapter CreateDataAdapter() { return NpgsqlFactory.Instance.CreateDataAdapter(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? NpgsqlEF4Services.Instance : null;
        }

        private static Assembly schemaAssembly;

        private static Assembly ResolveSchemaResource(object sender, ResolveEventArgs args)
        {
            string name = args.Name;
            if (name == null || !name.StartsWith("System.Data.Resources.", StringComparison.Ordinal) || !name.EndsWith(".xsd", StringComparison.Ordinal))
                return null;
            if (args.RequestingAssembly != null && args.RequestingAssembly.GetName().Name != "System.Data.Entity")
                return null;
            if (schemaAssembly == null)
                schemaAssembly = LoadSchemaAssembly();
            return schemaAssembly;
        }

        private static Assembly LoadSchemaAssembly()
        {
            try
            {
                return Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            }
            catch (Exception)
            {
            }
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            string[] folders = {
                Path.GetDirectoryName(typeof(NpgsqlEF4Factory).Assembly.Location),
                AppDomain.CurrentDomain.BaseDirectory,
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory ?? "", "bin"),
                setup.PrivateBinPath == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory ?? "", setup.PrivateBinPath)
            };
            foreach (string folder in folders)
            {
                if (string.IsNullOrEmpty(folder)) continue;
                string path = Path.Combine(folder, "EntityFramework.dll");
                if (File.Exists(path))
                    return Assembly.LoadFrom(path);
            }
            return null;
        }
    }
}
