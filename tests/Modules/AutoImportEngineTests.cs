using System;
using System.IO;
using System.Threading;
using ElviZa.Config.Data;
using ElviZa.Modules.AutoImport;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Modules
{
	public class AutoImportEngineTests
	{
		[Fact]
		public void EnginePicksUpAFileDroppedIntoTheWatchedFolderOfItsSetting()
		{
			var dir = Path.Combine(Path.GetTempPath(), "autoimport_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			var setting = new AutoImportSetting("orders", "Orders")
			{
				Mode = AutoImportSetting.AutoImportMode.FileWatcher,
				ImportType = AutoImportSetting.ImportTypes.Orders,
				FileLocalPath = dir,
				FileLocalPattern = "*.csv",
				PostAction_RenameAfterProcessing = false,
				PostAction_DeleteAfterProcessing = true,
			};
			DBConfig.Instance.AutoImportSettings.Add(setting);
			try
			{
				AutoImportEngine.Instance.Init(new StatusPublisher(), -1, 0);

				var other = Path.Combine(dir, "notes.txt");
				var file = Path.Combine(dir, "orders.csv");
				File.WriteAllText(other, "not for this setting");
				File.WriteAllText(file, "OrderNr;Name\n1;Test\n");

				// the import action ends with the setting's after-processing action: the file is deleted
				var until = DateTime.Now.AddSeconds(20);
				while (File.Exists(file) && DateTime.Now < until)
					Thread.Sleep(100);

				Assert.False(File.Exists(file));
				Assert.True(File.Exists(other));
			}
			finally
			{
				AutoImportEngine.Instance.RemoveFileSystemWatchers(setting);
				DBConfig.Instance.AutoImportSettings.Remove(setting);
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void ImportBeforeStockSyncRunsOnlyTheSettingsMarkedForIt()
		{
			var dir = Path.Combine(Path.GetTempPath(), "autoimport_" + Guid.NewGuid().ToString("N"));
			var before = NewSetting(Path.Combine(dir, "before"), AutoImportSetting.AutoImportMode.BeforeStockSync);
			var timer = NewSetting(Path.Combine(dir, "timer"), AutoImportSetting.AutoImportMode.Timer);
			DBConfig.Instance.AutoImportSettings.Add(before);
			DBConfig.Instance.AutoImportSettings.Add(timer);
			try
			{
				var beforeFile = Path.Combine(before.FileLocalPath, "orders.csv");
				var timerFile = Path.Combine(timer.FileLocalPath, "orders.csv");
				File.WriteAllText(beforeFile, "OrderNr\n1\n");
				File.WriteAllText(timerFile, "OrderNr\n1\n");

				AutoImportEngine.Instance.ExecuteAutoImport_BeforeStockSync(new StatusPublisher());

				Assert.False(File.Exists(beforeFile));
				Assert.True(File.Exists(timerFile));
			}
			finally
			{
				DBConfig.Instance.AutoImportSettings.Remove(before);
				DBConfig.Instance.AutoImportSettings.Remove(timer);
				Directory.Delete(dir, true);
			}
		}

		private static AutoImportSetting NewSetting(string x_Dir, AutoImportSetting.AutoImportMode x_Mode)
		{
			Directory.CreateDirectory(x_Dir);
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
