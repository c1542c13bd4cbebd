using System;
using System.IO;
using System.Reflection;
using System.Text;
using ElviZa.Config;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Modules
{
	/// <summary>
	/// Terminal-server client mode (ElviZa TerminalServerClientLauncher): the installation is copied into the user's client
	/// folder, whose state follows the installation's exe, and the copy's settings file makes it a client of this
	/// computer's settings with a callback port no other client holds.
	/// </summary>
	public class TerminalServerClientLauncherTests
	{
		/// <summary>
		/// The start's relaunch asking for administrator rights (any argument, not started as admin; StartUp.Main) starts no copy
		/// where "runas" elevates nothing (Mono on Linux), so the start goes on in this process. A copy started all the same only
		/// tells the runtime's version (MONO_ENV_OPTIONS), so it runs nothing.
		/// </summary>
		[Fact]
		public void TheRelaunchAsAdminStartsNoCopyWhereRunasCannotElevate()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Type helper = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Helpers.ApplicationHelper");
			string oldOptions = Environment.GetEnvironmentVariable("MONO_ENV_OPTIONS");
			Environment.SetEnvironmentVariable("MONO_ENV_OPTIONS", "--version");
			try
			{
				Assert.Null(helper.GetMethod("StartCopyOfProcessAsAdmin").Invoke(null, new object[] { System.Diagnostics.Process.GetCurrentProcess() }));
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_ENV_OPTIONS", oldOptions);
			}
		}

		[Fact]
		public void TheClientCopyFollowsTheInstallationAndGetsAFreeCallbackPort()
		{
			string root = Path.Combine(Path.GetTempPath(), "elviza-terminal-" + Guid.NewGuid().ToString("N"));
			string installation = Path.Combine(root, "installation"), service = Path.Combine(root, "service"), client = Path.Combine(service, "anna");
			Directory.CreateDirectory(Path.Combine(installation, "Resources"));
			File.WriteAllText(Path.Combine(installation, "ElviZa.exe"), "v1");
			File.WriteAllText(Path.Combine(installation, "Resources", "help.chm"), "help");
			string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
			var server = new GlobalSettings();
			server.DbSettings.DatabaseFile = "/srv/ELVIZA.FDB";
			Directory.CreateDirectory(Path.GetDirectoryName(new Files().GlobalSettings));
			SerializeHelper.Save(new Files().GlobalSettings, server);
			// Another user's client holds the first port after the installation's own.
			var other = new GlobalSettings();
			other.DbSettings.AppServerCallbackPort = (int)DefaultPorts.AppServerCallback + 1;
			Directory.CreateDirectory(Path.Combine(service, "ben"));
			SerializeHelper.Save(Path.Combine(service, "ben", "settings.conf"), other);
			try
			{
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Type type = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Modules.TerminalServer.TerminalServerClientLauncher");
				object launcher = Activator.CreateInstance(type);
				BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
				type.GetField("_sTerminalServerFolder", flags).SetValue(launcher, installation);
				type.GetField("_sAuctionStudioTerminalServiceFolder", flags).SetValue(launcher, service);
				type.GetField("_sTerminalClientFolder", flags).SetValue(launcher, client);
				string clientExe = Path.Combine(client, "ElviZa.exe");
				type.GetField("_sTerminalClientExe", flags).SetValue(launcher, clientExe);
				Func<object> state = () => type.GetMethod("GetClientInstallState", flags).Invoke(launcher, new object[] { clientExe });
				var sbError = new StringBuilder();
				Assert.Equal("NotExisting", state().ToString());

				type.GetMethod("CreateOrUpdateTerminalClientInstallation", flags).Invoke(launcher, new[] { state(), sbError });
				Assert.Equal("", sbError.ToString());
				Assert.Equal("help", File.ReadAllText(Path.Combine(client, "Resources", "help.chm")));
				Assert.Equal("UpToDate", state().ToString());
				GlobalSettings copy = SerializeHelper.FromFile<GlobalSettings>(Path.Combine(client, "settings.conf"));
				Assert.Equal(NetworkInstallType.NetworkClient, copy.DbSettings.InstallType);
				Assert.Equal((int)DefaultPorts.AppServerCallback + 2, copy.DbSettings.AppServerCallbackPort);
				Assert.Equal("/srv/ELVIZA.FDB", copy.DbSettings.DatabaseFile);

				File.WriteAllText(Path.Combine(installation, "ElviZa.exe"), "v2 of the program");
				Assert.Equal("OutOfDate", state().ToString());
				type.GetMethod("CreateOrUpdateTerminalClientInstallation", flags).Invoke(launcher, new[] { state(), sbError });
				Assert.Equal("", sbError.ToString());
				Assert.Equal("v2 of the program", File.ReadAllText(clientExe));
				Assert.Equal("UpToDate", state().ToString());
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
				Directory.Delete(root, true);
			}
		}

		/// <summary>
		/// The installation's file list (FileNamePatternContainer) keeps its patterns: a pattern naming a file that an
		/// earlier pattern found is skipped for that search only, so asking again gives the same files.
		/// </summary>
		[Fact]
		public void TheFileListGivesTheSameFilesWhenAskedAgain()
		{
			string folder = Path.Combine(Path.GetTempPath(), "elviza-patterns-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "ElviZa.exe"), "v1");
			File.WriteAllText(Path.Combine(folder, "help.chm"), "help");
			try
			{
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Type type = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Modules.TerminalServer.FileNamePatternContainer");
				object files = Activator.CreateInstance(type, folder, SearchOption.AllDirectories);
				type.GetMethod("AddFilePattern").Invoke(files, new object[] { "ElviZa.exe" });
				type.GetMethod("AddFilePattern").Invoke(files, new object[] { "*.chm" });
				var first = (System.Collections.Generic.List<string>)type.GetMethod("GetMatchingFilePaths").Invoke(files, null);
				Assert.Equal(2, first.Count);
				Assert.Equal(first, (System.Collections.Generic.List<string>)type.GetMethod("GetMatchingFilePaths").Invoke(files, null));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
