using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using FirebirdSql.Data.FirebirdClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Backup: the program's BackupHelper backs up the database it runs on (the adapters'
	/// connection string) through the Firebird service, restores it, and keeps the configured number
	/// of automatic backups. The local Firebird server writes the backup files itself, as its own user, into
	/// the folders the program makes under the usual umask (022 in this process).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class BackupTests : IClassFixture<FirebirdDatabase>
	{
		[DllImport("libc")] static extern uint umask(uint x_Mask);

		private readonly FirebirdDatabase _db;
		private static Assembly _Program;

		public BackupTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); umask(Convert.ToUInt32("022", 8)); }

		static Type ProgramType(string x_Name)
		{
			if (_Program == null)
			{
				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
				_Program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			}
			return _Program.GetType(x_Name, true);
		}

		static object NewHelper(params object[] x_Args) => Activator.CreateInstance(ProgramType("ElviZa.Helpers.BackupHelper"), x_Args);

		static object Call(object x_Helper, string x_Method, params object[] x_Args)
			=> x_Helper.GetType().GetMethods().Single(m => m.Name == x_Method && m.GetParameters().Length == x_Args.Length).Invoke(x_Helper, x_Args);

		static string TempFolder() => Path.Combine(Path.GetTempPath(), "elviza-backup-" + Guid.NewGuid().ToString("N"));

		[Fact]
		public void ABackupOfTheDatabaseRestoresIntoANewDatabaseFileWithItsRows()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new EnvironmentEntity { Name = "Gesichert", ApiServerUrl = "", EnvironmentType = 0, Production = false }, true);
			string folder = TempFolder();
			var restored = new FbConnectionStringBuilder(_db.ConnectionString) { Database = Path.Combine(Path.GetTempPath(), "elviza-restored-" + Guid.NewGuid().ToString("N") + ".fdb") };
			var publisher = new StatusPublisher();
			try
			{
				object helper = NewHelper(folder, publisher, 1);
				Assert.True((bool)Call(helper, "CreateBackup", false, ""));
				Assert.True(File.Exists(Path.Combine(folder, "Database.fbk")));
				Assert.True((bool)Call(helper, "CheckRestore", Path.Combine(folder, "Database.fbk")));
				Assert.True((bool)Call(helper, "Repair", new FbConnectionStringBuilder(_db.ConnectionString).Database, true, true));
				Assert.True((bool)Call(helper, "Repair", new FbConnectionStringBuilder(_db.ConnectionString).Database, false, false));

				// The program now runs on a database file that does not stand yet: the restore makes it.
				UseDatabase(restored.ToString());
				object options = Activator.CreateInstance(ProgramType("ElviZa.Helpers.DbRestoreOptions"), false, false, false, null);
				Assert.True((bool)Call(NewHelper(folder, publisher, 1), "Restore", options));

				var environments = new EntityCollection<EnvironmentEntity>();
				using (var adapter = new DataAccessAdapter(restored.ToString()))
					adapter.FetchEntityCollection(environments, null);
				Assert.Contains(environments, e => e.Name == "Gesichert");
				// Without leave to delete the old file a restore over a standing database is refused.
				Assert.False((bool)Call(NewHelper(folder, publisher, 1), "Restore", options));
			}
			finally
			{
				BllTestDatabase.Use(_db);
				FbConnection.ClearAllPools();
				// The client can fail in its detach after a drop (NullReferenceException): cleanup only.
				try { FbConnection.DropDatabase(restored.ToString()); } catch (Exception) { }
				try { Directory.Delete(folder, true); } catch (IOException) { }
			}
		}

		/// <summary>The scheduler's auto-backup task (EbayTasks.CreateAutoBackupTask) with the auto-backup settings.</summary>
		[Fact]
		public void AutoBackupsKeepTheConfiguredNumberOfNewestBackupsAndLeaveOtherFoldersAlone()
		{
			string folder = TempFolder();
			string foreign = Path.Combine(folder, "Eigene Dateien");
			Directory.CreateDirectory(foreign);
			object tasks = Activator.CreateInstance(ProgramType("ElviZa.EbayTasks"));
			object task = tasks.GetType().GetMethod("CreateAutoBackupTask", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tasks, null);
			Settings.Default.SetValue(nameof(Behaviour.AutoBackupFolder), folder);
			Settings.Default.SetValue(nameof(Behaviour.AutoBackupNumberOfAutoBackupsToKeep), "1");
			try
			{
				var made = new System.Collections.Generic.List<string>();
				for (int i = 0; i < 2; i++)
				{
					task.GetType().GetMethod("Run").Invoke(task, null);
					made.Add(Directory.GetDirectories(folder).Except(made).Single(d => d != foreign));
				}
				Assert.Equal(new[] { foreign, made[1] }.OrderBy(d => d), Directory.GetDirectories(folder).OrderBy(d => d));

				// Zero backups to keep keeps them all.
				Settings.Default.SetValue(nameof(Behaviour.AutoBackupNumberOfAutoBackupsToKeep), "0");
				task.GetType().GetMethod("Run").Invoke(task, null);
				Assert.Equal(3, Directory.GetDirectories(folder).Length);
			}
			finally
			{
				Settings.Default.SetValue(nameof(Behaviour.AutoBackupFolder), null);
				Settings.Default.SetValue(nameof(Behaviour.AutoBackupNumberOfAutoBackupsToKeep), null);
				try { Directory.Delete(folder, true); } catch (IOException) { }
			}
		}

		/// <summary>
		/// The auto-backup, given a time of today that has come in the properties dialog of the scheduler's settings pane
		/// and switched on there, is started by the scheduler of the next EbayTasks at its time; its run is kept.
		/// </summary>
		[Fact]
		public void TheAutoBackupSwitchedOnForATimeIsRunByTheScheduler()
		{
			string folder = TempFolder();
			Type config = ProgramType("ElviZa.BLL.SchedulerConfig");
			DateTime start = DateTime.Now.TimeOfDay.TotalMinutes >= 1 ? DateTime.Now.AddMinutes(-1) : DateTime.Today;
			Settings.Default.SetValue(nameof(Behaviour.AutoBackupFolder), folder);
			dynamic scheduler = null;
			try
			{
				Activator.CreateInstance(ProgramType("ElviZa.EbayTasks"));
				Type paneType = ProgramType("ElviZa.Controls.Admin.SchedulerSettings");
				using (var form = new System.Windows.Forms.Form())
				{
					var pane = (System.Windows.Forms.UserControl)Activator.CreateInstance(paneType);
					form.Controls.Add(pane);
					form.Show();
					paneType.GetMethod("Init").Invoke(pane, null);
					var item = ((global::Infragistics.Win.UltraWinListView.UltraListView)paneType.GetField("lstSchedule", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane)).Items["AutoBackup"];
					Assert.Equal(System.Windows.Forms.CheckState.Unchecked, item.CheckState);
					// Properties: the dialog gets the start time, its OK shows the schedule on the task's row.
					item.Selected = true;
					InDialog("dtpStart", d => { var picker = (System.Windows.Forms.DateTimePicker)d.Controls.Find("dtpStart", true)[0]; picker.Checked = true; picker.Value = start; },
						() => ((System.Windows.Forms.Button)paneType.GetField("btnProperty", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane)).PerformClick());
					Assert.Equal("Daily " + start.ToString("HH:mm"), ((System.Windows.Forms.ListViewItem)item).SubItems[2].Text);
					item.CheckState = System.Windows.Forms.CheckState.Checked;
					paneType.GetMethod("Save").Invoke(pane, null);
				}

				dynamic tasks = Activator.CreateInstance(ProgramType("ElviZa.EbayTasks"));
				scheduler = tasks.Scheduler;
				scheduler.Start();
				DateTime until = DateTime.Now.AddSeconds(60);
				while (!(Directory.Exists(folder) && Directory.GetDirectories(folder).Length > 0 && (bool)scheduler.IsIdle) && DateTime.Now < until)
					System.Threading.Thread.Sleep(200);
				Assert.Single(Directory.GetDirectories(folder));
				Assert.NotNull(((dynamic)config.GetMethod("Load").Invoke(null, new object[] { "AutoBackup" })).LastRun);
			}
			finally
			{
				scheduler?.Stop();
				Settings.Default.SetValue(nameof(Behaviour.AutoBackupFolder), null);
				Settings.Default.SetValue("ScheduleTask_AutoBackup", null);
				Settings.Default.SetValue("UsingScheduler", null);
				try { Directory.Delete(folder, true); } catch (IOException) { }
			}
		}

		/// <summary>
		/// From the main window: the backup dialog (tool DoShowBackupDialog) backs the database up into the folder
		/// typed in it; the auto-backup settings (tool DoShowAutoBackupSettings) give the AutoBackup task its folder and
		/// number of backups to keep. gbak restores both backups.
		/// </summary>
		[Fact]
		public void TheBackupOfTheBackupDialogAndTheAutoBackupIntoTheSetFolderAreRestoredByGbak()
		{
			string manual = TempFolder(), auto = TempFolder();
			try
			{
				using (var main = (System.Windows.Forms.Form)Activator.CreateInstance(ProgramType("ElviZa.Forms.FMdiMain"), true))
				{
					InDialog("txtAutoBackupFolder", d => { d.Controls.Find("txtAutoBackupFolder", true)[0].Text = auto; ((System.Windows.Forms.NumericUpDown)d.Controls.Find("numAutoBackupsToKeep", true)[0]).Value = 2; },
						() => ElviZa.Tests.App.MainWindowCommandsTests.Tool(main, "DoShowAutoBackupSettings").PerformClick());
					InDialog("txtBackupFolder", d => d.Controls.Find("txtBackupFolder", true)[0].Text = manual,
						() => ElviZa.Tests.App.MainWindowCommandsTests.Tool(main, "DoShowBackupDialog").PerformClick());
				}
				Assert.Equal("2", Settings.Default.GetValue(nameof(Behaviour.AutoBackupNumberOfAutoBackupsToKeep)));
				object tasks = Activator.CreateInstance(ProgramType("ElviZa.EbayTasks"));
				object task = tasks.GetType().GetMethod("CreateAutoBackupTask", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tasks, null);
				task.GetType().GetMethod("Run").Invoke(task, null);

				foreach (string backup in new[] { Path.Combine(manual, "Database.fbk"), Path.Combine(Directory.GetDirectories(auto).Single(), "Database.fbk") })
				{
					var restored = new FbConnectionStringBuilder(_db.ConnectionString) { Database = Path.Combine(Path.GetTempPath(), "elviza-gbak-" + Guid.NewGuid().ToString("N") + ".fdb") };
					var gbak = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gbak", "-c -user SYSDBA -password " + restored.Password + " " + backup + " 127.0.0.1:" + restored.Database) { UseShellExecute = false });
					gbak.WaitForExit();
					Assert.Equal(0, gbak.ExitCode);
					FbConnection.DropDatabase(restored.ToString());
				}
			}
			finally
			{
				Settings.Default.SetValue(nameof(Behaviour.AutoBackupFolder), null);
				Settings.Default.SetValue(nameof(Behaviour.AutoBackupNumberOfAutoBackupsToKeep), null);
				try { Directory.Delete(manual, true); } catch (IOException) { }
				try { Directory.Delete(auto, true); } catch (IOException) { }
			}
		}

		/// <summary>Runs x_Open, which opens a dialog holding the control x_Control; x_Fill fills the dialog, whose OK is then pressed.</summary>
		internal static void InDialog(string x_Control, Action<System.Windows.Forms.Form> x_Fill, Action x_Open)
		{
			using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					var dialog = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Visible && f.Controls.Find(x_Control, true).Length > 0);
					if (dialog == null)
						return;
					timer.Stop();
					x_Fill(dialog);
					((System.Windows.Forms.Button)ProgramType("ElviZa.Forms.FBaseDialog").GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
				};
				timer.Start();
				x_Open();
			}
		}

		/// <summary>Points the program's adapters at a database by its connection string (as BllTestDatabase.Use does).</summary>
		static void UseDatabase(string x_ConnectionString)
		{
			var settings = System.Configuration.ConfigurationManager.ConnectionStrings;
			(typeof(System.Configuration.ConfigurationElement).GetField("readOnly", BindingFlags.NonPublic | BindingFlags.Instance)
				?? typeof(System.Configuration.ConfigurationElementCollection).GetField("bReadOnly", BindingFlags.NonPublic | BindingFlags.Instance)).SetValue(settings, false);
			settings.Remove(DataAccessAdapter.ConnectionStringKeyName);
			settings.Add(new System.Configuration.ConnectionStringSettings(DataAccessAdapter.ConnectionStringKeyName, x_ConnectionString));
		}
	}
}
