using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Utils.Controls.PhotoListViewCtrl;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Item pictures: the picture list pane PictureListPane (program assembly, Xvfb) lists a folder's picture
	/// files with their thumbnails through its thumbnail worker; the picture folder pane PictureFoldersPane makes the
	/// picture root folder on its first load and reports a chosen folder.
	/// </summary>
	public class PicturePanesTests
	{
		[Fact]
		public void ThePictureListPaneListsTheFoldersPictures()
		{
			string folder = Path.Combine(Path.GetTempPath(), "PicturePanesTests_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			SynchronizationContext context = SynchronizationContext.Current;
			try
			{
				using (var red = new Bitmap(200, 100)) red.Save(Path.Combine(folder, "b.png"), ImageFormat.Png);
				using (var blue = new Bitmap(40, 60)) blue.Save(Path.Combine(folder, "a.jpg"), ImageFormat.Jpeg);
				File.WriteAllText(Path.Combine(folder, "notes.txt"), "");

				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
				Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
				// The thumbnail worker reports back through the thread's context, as on the program's UI thread.
				SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
				using (var pane = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Controls.Panes.PictureListPane", true)))
				{
					dynamic list = pane;
					list.UpdateThumbnailsForFolder(folder);
					DateTime end = DateTime.Now.AddSeconds(20);
					while (list.Count < 2 && DateTime.Now < end)
						Application.DoEvents();
					Application.DoEvents();

					Assert.Equal(2, (int)list.Count);
					Photo first = list.GetPhoto(0);
					Assert.Equal("a", first.Text);
					Assert.Equal(Path.Combine(folder, "a.jpg"), first.FilePath);
					Image thumbnail = first.Settings.TileSettings.ImageBackground;
					Assert.Equal(new Size(40, 60), thumbnail.Size);
					Assert.Equal(new Size(120, 60), ((Photo)list.GetPhoto(1)).Settings.TileSettings.ImageBackground.Size);

					list.SelectAll();
					Assert.Equal(new[] { 0, 1 }, (int[])list.GetSelectedIndices());
				}
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext(context);
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void ThePictureFoldersPaneMakesTheRootFolderAndReportsTheChosenOne()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type type = program.GetType("ElviZa.Controls.Panes.PictureFoldersPane", true);

			// The first load finds no folder and saves the root folder; the tree shown then has none yet.
			using (var first = (UserControl)Activator.CreateInstance(type))
			{
				first.CreateControl();
				Application.DoEvents();
			}

			using (var pane = (UserControl)Activator.CreateInstance(type))
			{
				pane.CreateControl();
				Application.DoEvents();
				var tree = (TreeView)type.GetField("tvwFolders", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pane);
				TreeNode root = tree.Nodes[0];
				string folderName = (string)((System.Collections.Generic.Dictionary<int, object>)root.Tag)[3];
				Assert.StartsWith(Environment.UserName + "\\", folderName);
				Assert.EndsWith("\\Photos", folderName);

				tree.SelectedNode = root;
				Application.DoEvents();
				Assert.Equal(folderName, ((dynamic)pane).CurrentFolder);
			}
		}

		[Fact]
		public void DeletingTheSelectedFolderTakesItOutOfTheTree()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Type type = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll")).GetType("ElviZa.Controls.Panes.PictureFoldersPane", true);
			using (var first = (UserControl)Activator.CreateInstance(type))
				first.CreateControl();
			using (var pane = (UserControl)Activator.CreateInstance(type))
			{
				pane.CreateControl();
				Application.DoEvents();
				var tree = (TreeView)type.GetField("tvwFolders", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pane);
				tree.SelectedNode = tree.Nodes[0];
				int count = tree.Nodes.Count;

				// The root folder's path holds no pictures, so it goes without a question.
				type.GetMethod("DeleteActiveFolder", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pane, null);
				Assert.Equal(count - 1, tree.Nodes.Count);
			}
		}
	}
}
