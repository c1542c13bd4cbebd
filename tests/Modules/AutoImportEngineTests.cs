/*
 * Checks the auto-import engine by reaching its singleton and private members through reflection.
 * The tests change the settings list held by the program's DBConfig singleton in place, adding
 * their setting first and removing it in a finally block. The helpers at the end resolve the
 * engine type, its Instance and that list. They also create a fresh temp folder with a setting for
 * *.csv files that are deleted after processing. The four tests cover four paths: a watcher
 * picking up a new file, the stock-sync task reaching the entitlement check, import followed by
 * deletion of matching files only, and a failed import keeping its file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using ElviZa.Config.Data;
using ElviZa.Tests.Forms;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Modules
{
	/// <summary>
	/// The auto-import engine of the program (ElviZa ElviZa.Modules.AutoImport.AutoImportEngine).
	/// </summary>
	public class AutoImportEngineTests
	{
		/// <summary>
		/// Lets GetMethod, GetField and GetProperty reach the engine's non-public instance members,
		/// such as GetFileSystemWatcherBySetting, GetFilesToImport, DoImportFiles and
		/// _LastLoginCheck.
		/// </summary>
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		[Fact]
		public void TheWatcherOfASettingPicksUpAFileDroppedIntoItsFolder()
		{
			// The engine's watcher of a file-watcher setting hands a file dropped into its folder on to the engine's run.
			var dir = Path.Combine(Path.GetTempPath(), "autoimport_" + Guid.NewGuid().ToString("N"));
			// NewSetting creates the folder, so it exists before any watcher is pointed at it; the
			// GUID in the name keeps runs from sharing a folder.
			var setting = NewSetting(dir, AutoImportSetting.AutoImportMode.FileWatcher);
			// The setting is added before Init is called; after Init the test expects to look up
			// this setting's watcher.
			List<AutoImportSetting> settings = Settings();
			settings.Add(setting);
			object engine = Instance();
			try
			{
				// Init must run before the watcher lookup; its publisher and numeric arguments are
				// passed as they stand.
				Engine().GetMethod("Init").Invoke(engine, new object[] { new StatusPublisher(), -1, 0 });
				object watcher = Engine().GetMethod("GetFileSystemWatcherBySetting", Private).Invoke(engine, new object[] { setting });
				string picked = null;
				// picked is written on the watcher's event thread; setting this event before Wait
				// returns makes that write visible to the assertion on the test thread.
				var done = new ManualResetEventSlim();
				// The watcher's type is known only at run time, so the handler is attached through
				// EventInfo.AddEventHandler instead of +=.
				watcher.GetType().GetEvent("CreatedOrChanged").AddEventHandler(watcher, new FileSystemEventHandler((sender, e) => { picked = e.FullPath; done.Set(); }));

				var file = Path.Combine(dir, "orders.csv");
				// The file is written only after the handler is attached; a file written earlier
				// would raise no event the test can see.
				File.WriteAllText(file, "OrderNr;Name\n1;Test\n");

				// Waits at most 20 seconds, so a watcher that never fires fails the test instead
				// of hanging it.
				Assert.True(done.Wait(20000));
				Assert.Equal(file, picked);
			}
			finally
			{
				// The watcher is removed before its folder is deleted, so it does not keep
				// watching a path that no longer exists.
				Engine().GetMethod("RemoveFileSystemWatchers").Invoke(engine, new object[] { setting });
				settings.Remove(setting);
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void TheStockSyncTaskFirstRunsTheSettingsThatImportBeforeAStockSync()
		{
			// The program's SyncStock task (EbayTasks.Task_SyncStock) hands the before-stock-sync settings to the engine,
			// whose run asks the vendor's entitlement first (refused here, so the file stays).
			var dir = Path.Combine(Path.GetTempPath(), "autoimport_" + Guid.NewGuid().ToString("N"));
			var before = NewSetting(dir, AutoImportSetting.AutoImportMode.BeforeStockSync);
			List<AutoImportSetting> settings = Settings();
			settings.Add(before);
			// Resetting the singleton's _LastLoginCheck to DateTime.MinValue means any other value
			// afterwards proves the run reached the entitlement check.
			FieldInfo lastCheck = Engine().GetField("_LastLoginCheck", Private);
			lastCheck.SetValue(Instance(), DateTime.MinValue);
			try
			{
				var file = Path.Combine(dir, "orders.csv");
				File.WriteAllText(file, "OrderNr\n1\n");
				object tasks = Activator.CreateInstance(AuctionListTests.Program().GetType("ElviZa.EbayTasks", true));

				// The private task is called with its task name, no second argument, default
				// options and a fresh cancel object.
				tasks.GetType().GetMethod("Task_SyncStock", Private).Invoke(tasks, new object[] { "SyncStock", null, new ScheduledTaskOptionsBase(), new ScheduledTaskCancelObject() });

				Assert.NotEqual(DateTime.MinValue, lastCheck.GetValue(Instance()));
				Assert.True(File.Exists(file));
			}
			finally
			{
				settings.Remove(before);
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void BehindTheRightASettingsMatchingFilesAreImportedAndThenDeleted()
		{
			// Behind the entitlement check: the setting's files (its pattern in its folder) through the import and its
			// after-processing action.
			var dir = Path.Combine(Path.GetTempPath(), "autoimport_" + Guid.NewGuid().ToString("N"));
			var setting = NewSetting(dir, AutoImportSetting.AutoImportMode.FileWatcher);
			try
			{
				var other = Path.Combine(dir, "notes.txt");
				var file = Path.Combine(dir, "orders.csv");
				// Naming an existing format file is what separates this import from the failing
				// one further down, which leaves ImportFormat unset.
				setting.ImportFormat = Path.Combine(dir, "format.xml");
				File.WriteAllText(setting.ImportFormat, "<Format />");
				// notes.txt does not match the *.csv pattern, so it must survive both calls.
				File.WriteAllText(other, "not for this setting");
				File.WriteAllText(file, "OrderNr;Name\n1;Test\n");
				object engine = Instance();
				var sph = new StatusPublisher().CreateStatusPublisherHelper();
				// The file list comes from the same methods the engine's run uses, with one status
				// helper shared by both calls.
				var files = (List<string>)Engine().GetMethod("GetFilesToImport", Private).Invoke(engine, new object[] { setting, sph });
				Engine().GetMethod("DoImportFiles", Private).Invoke(engine, new object[] { files, setting, sph });

				Assert.False(File.Exists(file));
				Assert.True(File.Exists(other));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void AFileWhoseImportFailsStaysInTheFolder()
		{
			// The import throws (the setting names no import format), so the after-processing action must not delete the file.
			var dir = Path.Combine(Path.GetTempPath(), "autoimport_" + Guid.NewGuid().ToString("N"));
			var setting = NewSetting(dir, AutoImportSetting.AutoImportMode.FileWatcher);
			try
			{
				var file = Path.Combine(dir, "orders.csv");
				File.WriteAllText(file, "OrderNr;Name\n1;Test\n");
				// The file list is built by hand here, so only DoImportFiles and its
				// after-processing step are exercised.
				Engine().GetMethod("DoImportFiles", Private).Invoke(Instance(), new object[] { new List<string> { file }, setting, new StatusPublisher().CreateStatusPublisherHelper() });

				Assert.True(File.Exists(file));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		private static Type Engine()
		{
			// Resolves the engine type from the program assembly; passing true makes GetType throw
			// instead of returning null when the type is missing.
			return AuctionListTests.Program().GetType("ElviZa.Modules.AutoImport.AutoImportEngine", true);
		}

		private static object Instance()
		{
			// Reads the static Instance property, so every call returns the engine the program
			// itself uses.
			return Engine().GetProperty("Instance").GetValue(null);
		}

		private static List<AutoImportSetting> Settings()
		{
			Type config = AuctionListTests.Program().GetType("ElviZa.Modules.AutoImport.DBConfig", true);
			// The tests add to and remove from the list this returns, and rely on it being the
			// same list the engine reads.
			return (List<AutoImportSetting>)config.GetProperty("AutoImportSettings").GetValue(config.GetProperty("Instance").GetValue(null));
		}

		private static AutoImportSetting NewSetting(string x_Dir, AutoImportSetting.AutoImportMode x_Mode)
		{
			Directory.CreateDirectory(x_Dir);
			// The mode's name serves as both constructor arguments; each setting matches *.csv in
			// its own folder and deletes a file after processing.
			return new AutoImportSetting(x_Mode.ToString(), x_Mode.ToString())
			{
				Mode = x_Mode,
				ImportType = AutoImportSetting.ImportTypes.Orders,
				FileLocalPath = x_Dir,
				FileLocalPattern = "*.csv",
				Intervall = 5,
				PostAction_DeleteAfterProcessing = true,
			};
		}
	}
}
