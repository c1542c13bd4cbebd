using System.Configuration;
using System.Reflection;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.Tests.DAL;

namespace ElviZa.Tests.BLL
{
	/// <summary>
	/// Points the adapters the managers make themselves (new DataAccessAdapter(), connection string
	/// read from the configuration) at a test database. The BLL test classes share one xunit
	/// collection, so they never run at the same time with different databases.
	/// </summary>
	internal static class BllTestDatabase
	{
		public const string Collection = "BLL database";

		public static void Use(FirebirdDatabase x_Db)
		{
			ConnectionStringSettingsCollection settings = ConfigurationManager.ConnectionStrings;
			FieldInfo readOnly = typeof(ConfigurationElement).GetField("readOnly", BindingFlags.NonPublic | BindingFlags.Instance)
				?? typeof(ConfigurationElementCollection).GetField("bReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
			readOnly.SetValue(settings, false);
			settings.Remove(DataAccessAdapter.ConnectionStringKeyName);
			settings.Add(new ConnectionStringSettings(DataAccessAdapter.ConnectionStringKeyName, x_Db.ConnectionString));
		}
	}
}
