using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The main window's list screens (program assembly, Xvfb) as they open: an item folder's data view shows the
	/// stored listings.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ListScreensTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ListScreensTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Assembly Program()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
		}

		private static UltraGrid Grid(Form x_List)
		{
			for (Type t = x_List.GetType(); ; t = t.BaseType)
			{
				System.Reflection.FieldInfo field = t.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (field != null)
					return (UltraGrid)field.GetValue(x_List);
			}
		}

		[Fact]
		public void AnItemFolderOpensItsDataViewWithTheStoredListings()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new ItemsEntity { Title = "Failed lamp", DbUserID = 1, EnvironmentID = 1, SiteID = 77, DbItemStatus = 0 }, true);

			Type mainType = Program().GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) }).Invoke(main, new object[] { null, AuctionFolders.Failed, false });
				Form list = Assert.Single(main.MdiChildren);
				Assert.Contains("Failed lamp", Grid(list).Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Title"].Value));
				list.Close();
			}
		}
	}
}
