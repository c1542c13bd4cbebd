/*
 * Builds an IDbConnection from a connection string; the generic CreateConnection always hands off
 * to the Firebird variant.
 */
namespace ElviZa.SDKHelpers
{
    using FirebirdSql.Data.FirebirdClient;
    using System.Data;

    internal class DbConnectionFactory
    {
        internal static IDbConnection CreateConnection(string x_ConnectionString) => 
            CreateFirebirdConnection(x_ConnectionString);

        /// <summary>
        /// Returns the FbConnection unopened; the caller opens and disposes it.
        /// </summary>
        internal static IDbConnection CreateFirebirdConnection(string x_ConnectionString) => 
            new FbConnection(x_ConnectionString);
    }
}
