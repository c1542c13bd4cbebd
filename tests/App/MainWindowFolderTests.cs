using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The main window (FMdiMain, program assembly, Xvfb) opens the list a folder names inside itself: an order
	/// folder opens the order list as its MDI child,
	/// and again after the list was closed.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MainWindowFolderTests : IClassFixture<FirebirdDatabase>
	{
		public MainWindowFolderTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		[Fact]
		public void AnOrderFolderOpensTheOrderListInTheMainWindow()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));

				Form child = Assert.Single(main.MdiChildren);
				Assert.Equal("ElviZa.Forms.FMdiAppOrders", child.GetType().FullName);
				Assert.True(child.Visible);

				// closed (an MDI child is disposed), the folder opens the list anew
				child.Close();
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));
				Assert.False(Assert.Single(main.MdiChildren).IsDisposed);
			}
		}
	}
}
