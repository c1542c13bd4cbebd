/*
 * Creates a top-level mail folder with one subfolder, plus a mail in the top folder. It fills the
 * main window's mail tree through the private FillMailFoldersTreeview and checks the nesting.
 * Opening the folder through ShowForm_EmailList, with the node's Tag as the folder id, yields a
 * single MDI child whose grid DataTable holds exactly that mail. Selecting the row and calling the
 * grid's activation handler then shows the mail's body in the text box.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// E-mail: the main window (FMdiMain, program assembly, Xvfb) shows the DB's mail folders as its
	/// mail tree, and a folder opens the mail list (FMdiEmails) with that folder's mails as its MDI child, the mail it
	/// selects shown below the list.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MainWindowMailFolderTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public MainWindowMailFolderTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AMailFolderOfTheTreeOpensItsMailsInTheMainWindow()
		{
			var mgr = new EmailMgr();
			string orders = "Bestellungen " + Guid.NewGuid().ToString("N").Substring(0, 6), year = "2025";
			Assert.True(mgr.CreateNewFolder(0, ref orders));
			// The folder is looked up by its unique name to get the id that the subfolder and the
			// mail point to.
			int ordersId = mgr.LoadFolders().OfType<MailFoldersEntity>().Single(f => f.Folder == orders).Id;
			Assert.True(mgr.CreateNewFolder(ordersId, ref year));
			string subject = "Anfrage " + Guid.NewGuid().ToString("N");
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new MailInboxEntity { MID = Guid.NewGuid(), UID = Guid.NewGuid().ToString("N"), Subject = subject, Body = "Ist die Lampe noch lieferbar?", FolderId = ordersId, Read = false, Answered = false });

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
				mainType.GetMethod("FillMailFoldersTreeview", Private).Invoke(main, null);
				var tree = (TreeView)mainType.GetField("tvEmails", Private).GetValue(main);
				TreeNode folder = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == orders);
				// The subfolder must be the only child node of its parent.
				Assert.Equal(year, Assert.Single(folder.Nodes.Cast<TreeNode>()).Text);

				// The node's Tag holds the folder id, which is the argument ShowForm_EmailList
				// takes.
				mainType.GetMethod("ShowForm_EmailList", Private).Invoke(main, new object[] { (int)folder.Tag });

				Form child = Assert.Single(main.MdiChildren);
				Assert.Equal("ElviZa.Forms.FMdiEmails", child.GetType().FullName);
				// dynamic reaches the Infragistics grid's DataSource and Rows without casting to
				// its type.
				dynamic grid = child.GetType().GetField("ugMails", Private).GetValue(child);
				var mails = (DataTable)grid.DataSource;
				Assert.Equal(subject, Assert.Single(mails.Rows.Cast<DataRow>())["Subject"]);

				// The mail the list selects shows below it (the grid's selection event).
				grid.Rows[0].Selected = true;
				// The handler is called directly, with the grid as sender and empty event args,
				// after the first row has been selected.
				child.GetType().GetMethod("ugMails_AfterRowActivate", Private).Invoke(child, new object[] { grid, EventArgs.Empty });
				Assert.Equal("Ist die Lampe noch lieferbar?", ((TextBox)child.GetType().GetField("txtMail", Private).GetValue(child)).Text);
			}
		}
	}
}
