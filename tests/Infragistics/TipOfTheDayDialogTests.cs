/*
 * Checks TipOfTheDayDialog.ShowFormIfNecessary with tips read from tips.txt in a data path, where
 * '$' splits the tips: without the file the label stays empty, and repeated shows step through the
 * tips and wrap back to the first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonControls.Forms;
using Xunit;

namespace ElviZa.Tests.Infragistics
{
	public class TipOfTheDayDialogTests
	{
		static string DataPathWithTwoTips()
		{
			string dir = Path.Combine(Path.GetTempPath(), "tips_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "tips.txt"), "First tip$Second tip");
			return dir;
		}

		static string ShowAndReadTip(string dataPath)
		{
			// Each call must open the dialog. Its text is read from lblTip after DoEvents lets it
			// load, and it is closed before the next show.
			Assert.True(TipOfTheDayDialog.ShowFormIfNecessary(null, dataPath));
			var dialog = TipOfTheDayDialog.LastInstance;
			Application.DoEvents();
			string tip = dialog.Controls.Find("lblTip", true).Single().Text;
			dialog.Close();
			return tip;
		}

		[Fact]
		public void ADataPathWithoutTipsStillOpensTheDialog()
		{
			string dir = Path.Combine(Path.GetTempPath(), "notips_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Assert.Equal("", ShowAndReadTip(dir));
		}

		[Fact]
		public void EachStartShowsTheNextTipOfTheDataPathFromTheFirstOn()
		{
			global::Utils.GlobalSettings.EnableTipOfTheDaySetting = true;
			string dataPath = DataPathWithTwoTips();
			Assert.Equal("First tip", ShowAndReadTip(dataPath));
			Assert.Equal("Second tip", ShowAndReadTip(dataPath));
			Assert.Equal("First tip", ShowAndReadTip(dataPath));
		}
	}
}
