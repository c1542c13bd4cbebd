using System.Net;
using FirebirdSql.Data.FirebirdClient;

namespace ElviZa.Config
{
    /// <summary>
    /// Builds the ADO.NET connection strings for the program's Firebird database.
    /// </summary>
    public static class AdoConnectionString
    {
        /// <summary>
        /// Connection string for the database file on the given server. No server, or the
        /// any-address a network server listens on, means the Firebird server on this computer.
        /// </summary>
        public static string GetFirebirdLocal(string x_DatabaseFile, string x_Server, int x_Port, string x_User, string x_Password)
        {
            FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
            builder.DataSource = string.IsNullOrEmpty(x_Server) || x_Server == IPAddress.Any.ToString() ? "localhost" : x_Server;
            builder.Port = x_Port;
            builder.Database = x_DatabaseFile;
            builder.UserID = x_User;
            if (x_Password != null)
                builder.Password = x_Password;
            builder.Charset = "UTF8";
            builder.ServerType = FbServerType.Default;
            return builder.ConnectionString;
        }
    }
}
