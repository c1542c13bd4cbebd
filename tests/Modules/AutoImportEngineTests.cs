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
	}
}
