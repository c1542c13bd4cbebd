#!/usr/bin/env bash
# Starts ElviZa for this computer's user:
#  1. builds ElviZa.sln where bin/Debug/ElviZa.exe is missing;
#  2. starts Debian's Firebird 3 on 127.0.0.1:3050 (tests/DAL/start-firebird.sh);
#  3. where this user has no settings file yet (GlobalSettings, under Mono ~/.config/Remotesoft/settings.conf), has the
#     program write one (Global.SaveGlobalSettings): database $ELVIZA_DB (default /var/lib/firebird/3.0/data/ElviZa.fdb)
#     on 127.0.0.1:3050 as SYSDBA with the password of $ELVIZA_FB_PASSWORD or /etc/firebird/3.0/SYSDBA.password (stored
#     encrypted), the API on $ELVIZA_API_PORT where that is set;
#  4. where the database of the settings does not exist yet, makes it from the schema script
#     (bin/Debug/sql/ElviZa.Firebird.sql) with the rows a start needs: the default environment (ENVIRONMENTTYPE 0,
#     PRODUCTION 'N'), one seller (DbUser, named as this user) and the app user Admin with no password, logged in
#     automatically;
#  5. runs ElviZa.exe under Mono (under xvfb-run -a where no DISPLAY is set).
set -eo pipefail
cd "$(dirname "$0")"
[ -f bin/Debug/ElviZa.exe ] || dotnet build ElviZa.sln -nologo -clp:ErrorsOnly -v:q
bash tests/DAL/start-firebird.sh
if [ -z "$ELVIZA_FB_PASSWORD" ] && [ -r /etc/firebird/3.0/SYSDBA.password ]; then
  ELVIZA_FB_PASSWORD=$(sed -n 's/^ISC_PASSWORD=//p' /etc/firebird/3.0/SYSDBA.password | tr -d '"' | tr -d '[:space:]')
fi
export ELVIZA_FB_PASSWORD ELVIZA_API_PORT ELVIZA_DB="${ELVIZA_DB:-/var/lib/firebird/3.0/data/ElviZa.fdb}"
prepare=$(mktemp --suffix=.cs)
trap 'rm -f "$prepare"' EXIT
cat > "$prepare" <<'EOF'
using System.IO;
using ElviZa;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

/// <summary>The settings file and the database a start needs, made through the program's own code.</summary>
public static class StartPreparation
{
	public static void Run()
	{
		string file = new Files().GlobalSettings;
		bool loaded = Global.LoadConfigFile(file);
		if (loaded && !File.Exists(file))
		{
			GlobalDbSettings db = Global.GlobalSettings.DbSettings;
			db.DatabaseFile = Environment.GetEnvironmentVariable("ELVIZA_DB");
			db.DbServerAddress = "127.0.0.1";
			db.DbServerPort = 3050;
			db.DbServerUsername = "SYSDBA";
			db.DbServerPassword = Environment.GetEnvironmentVariable("ELVIZA_FB_PASSWORD");
			int apiPort;
			if (int.TryParse(Environment.GetEnvironmentVariable("ELVIZA_API_PORT"), out apiPort))
				db.EvretroApiPort = apiPort;
			Global.SaveGlobalSettings();
			Console.WriteLine("settings written: " + file);
		}
		// A settings file that cannot be read, or a database that does not answer, is left to the program's start, which
		// shows its error; only a database file that does not exist yet (I/O error on open) is made.
		string cs = loaded ? Global.GlobalSettings.DbSettings.GetResolvedConnectionString() : null;
		bool missing = false;
		try { if (cs != null) using (var connection = new FbConnection(cs)) connection.Open(); }
		catch (FbException exc) { missing = exc.ErrorCode == 335544344; }
		catch (Exception) { }
		if (missing)
		{
			FbConnection.CreateDatabase(cs, 16384, false, false);
			var script = new FbScript(File.ReadAllText(Path.Combine("bin", "Debug", "sql", "ElviZa.Firebird.sql")));
			script.Parse();
			using (var connection = new FbConnection(cs))
			{
				connection.Open();
				var batch = new FbBatchExecution(connection);
				batch.AppendSqlStatements(script);
				batch.Execute(true);
			}
			using (var adapter = new DataAccessAdapter(cs))
			{
				var env = new EnvironmentEntity { Name = nameof(ElviZa.BLL.Managers.EnvironmentTypeTypeCode.Ebay), ApiServerUrl = "", EnvironmentType = (int)ElviZa.BLL.Managers.EnvironmentTypeTypeCode.Ebay, Production = false, IsDefaultEnvironment = true };
				adapter.SaveEntity(env, true);
				adapter.SaveEntity(new DbuserEntity { EBayUser = Environment.UserName, EnvironmentID = env.ID }, true);
				adapter.SaveEntity(new AppUsersEntity { Username = ElviZa.BLL.Managers.AppUsersManager.MasterAdminUserName, IsActive = true, IsAdmin = true, AutoLoggedIn = true }, true);
			}
			FbConnection.ClearAllPools();
			Console.WriteLine("database made: " + Global.GlobalSettings.DbSettings.DatabaseFileResolved);
		}
	}
}
StartPreparation.Run();
EOF
refs=""
for a in ElviZa.exe ElviZa.Config.dll ElviZa.BLL.dll ElviZa.DAL.dll ElviZa.DAL.DatabaseSpecific.dll FirebirdSql.Data.FirebirdClient.dll SD.LLBLGen.Pro.ORMSupportClasses.dll; do
  refs="$refs -r:bin/Debug/$a"
done
csharp $refs "$prepare"
if [ -n "$DISPLAY" ]; then
  exec mono bin/Debug/ElviZa.exe
else
  exec xvfb-run -a mono bin/Debug/ElviZa.exe
fi
