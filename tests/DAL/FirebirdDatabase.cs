using System;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace ElviZa.Tests.DAL
{
	/// <summary>A new database made from the schema script on the local Firebird server (tests/DAL/start-firebird.sh).</summary>
	public sealed class FirebirdDatabase : IDisposable
	{
		public string ConnectionString { get; }
		private readonly string _file;

		public FirebirdDatabase()
		{
			_file = Path.Combine(Path.GetTempPath(), "elviza-test-" + Guid.NewGuid().ToString("N") + ".fdb");
			ConnectionString = new FbConnectionStringBuilder
			{
				DataSource = "127.0.0.1", Database = _file, UserID = "SYSDBA", Password = SysdbaPassword(), Charset = "UTF8", Pooling = false
			}.ToString();
			FbConnection.CreateDatabase(ConnectionString, 16384, false, true);
			var script = new FbScript(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql", "ElviZa.Firebird.sql")));
			script.Parse();
			using (var c = new FbConnection(ConnectionString))
			{
				c.Open();
				var batch = new FbBatchExecution(c);
				batch.AppendSqlStatements(script);
				batch.Execute(true);
			}
		}

		private static string SysdbaPassword()
		{
			var pw = Environment.GetEnvironmentVariable("ELVIZA_FB_PASSWORD");
			if (!string.IsNullOrEmpty(pw)) return pw;
			var line = File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password").First(l => l.StartsWith("ISC_PASSWORD"));
			return line.Substring(line.IndexOf('=') + 1).Trim().Trim('"');
		}

		public void Dispose()
		{
			FbConnection.ClearAllPools();
			try { FbConnection.DropDatabase(ConnectionString); } catch (FbException) { }
		}
	}
}
