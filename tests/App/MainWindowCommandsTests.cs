/*
 * Exercises commands of the program's main window, which is created by reflection through its
 * non-public constructor against the shared Firebird test database. The tests call the window's
 * private methods or click its tools directly, then check the database, the mail tree or the task
 * scheduler. The two Tool overloads walk the control tree and then the tool strips, matching an
 * item by the key of the Infragistics ToolBase stored in its Tag. The remote-maintenance test
 * swaps PATH and the global EbayApp with its status publisher, and restores both in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The main window's commands (FMdiMain, program assembly, Xvfb): a toolbar button runs its command, the send/receive
	/// panel queues the tasks checked in it, deleting the open mail folder, starting the remote maintenance.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MainWindowCommandsTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// The window's handlers and controls are private instance members, so every reflective
		/// lookup uses these flags.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public MainWindowCommandsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		static Assembly Program()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			// Uses ElviZa.exe from the test output folder, or a .dll of the same name when no .exe
			// is there.
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
		}

		[Fact]
		public void DeletingTheOpenMailFolderDeletesItAndTheMailsBelowItAndLeavesTheTree()
		{
			var mgr = new EmailMgr();
			// Random suffixes keep the top-level folder names unique in the shared database,
			// because the checks below find folders by name.
			string orders = "Bestellungen " + Guid.NewGuid().ToString("N").Substring(0, 6), year = "2025", other = "Lieferanten " + Guid.NewGuid().ToString("N").Substring(0, 6);
			// Parent 0 puts the folder at the top of the tree, where the tree checks look for it.
			Assert.True(mgr.CreateNewFolder(0, ref orders));
			Assert.True(mgr.CreateNewFolder(0, ref other));
			int ordersId = mgr.LoadFolders().OfType<MailFoldersEntity>().Single(f => f.Folder == orders).Id;
			Assert.True(mgr.CreateNewFolder(ordersId, ref year));
			// The year folder is the only child of the orders folder, so Single on Parent finds
			// it.
			int yearId = mgr.LoadFolders().OfType<MailFoldersEntity>().Single(f => f.Parent == ordersId).Id;
			string uid = Guid.NewGuid().ToString("N");
			// The mail lies in the year folder, one level below the folder that gets deleted, so
			// ExistsMail turning false proves the deletion reaches nested mails.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new MailInboxEntity { MID = Guid.NewGuid(), UID = uid, Subject = "Anfrage", FolderId = yearId, Read = false, Answered = false });

			Type mainType = Program().GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				// MailFolder_Delete takes no argument, so the folder's list is opened first to
				// make it the open folder that the delete acts on.
				mainType.GetMethod("ShowForm_EmailList", Private).Invoke(main, new object[] { ordersId });
				mainType.GetMethod("MailFolder_Delete", Private).Invoke(main, null);

				var folders = mgr.LoadFolders().OfType<MailFoldersEntity>().ToList();
				Assert.DoesNotContain(folders, f => f.Id == ordersId);
				Assert.Contains(folders, f => f.Folder == other);
				Assert.False(mgr.ExistsMail(uid));
				var tree = (TreeView)mainType.GetField("tvEmails", Private).GetValue(main);
				Assert.Contains(tree.Nodes.Cast<TreeNode>(), n => n.Text == other);
				Assert.DoesNotContain(tree.Nodes.Cast<TreeNode>(), n => n.Text == orders);
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Searches the controls depth-first: a ToolStrip's items go to the other overload, and any
		/// other control's children are searched recursively; the first match wins, and null means
		/// none was found.
		/// </summary>
		internal static ToolStripItem Tool(Control x_Parent, string x_Key)
		{
			foreach (Control c in x_Parent.Controls)
			{
				ToolStripItem found = c is ToolStrip strip ? Tool(strip.Items, x_Key) : Tool(c, x_Key);
				if (found != null)
					return found;
			}
			return null;
		}

		static ToolStripItem Tool(ToolStripItemCollection x_Items, string x_Key)
		{
			foreach (ToolStripItem item in x_Items)
			{
				// Only items whose Tag holds an Infragistics ToolBase can match, and they match on
				// that tool's Key, not on the item's text.
				if (item.Tag is global::Infragistics.Win.UltraWinToolbars.ToolBase tool && tool.Key == x_Key)
					return item;
				// Drop-down items are searched too, so tools that sit inside menus are found.
				ToolStripItem found = item is ToolStripDropDownItem dd ? Tool(dd.DropDownItems, x_Key) : null;
				if (found != null)
					return found;
			}
			return null;
		}

		[Fact]
		public void AToolbarButtonRunsItsCommandAndTheSendReceivePanelQueuesTheCheckedTasks()
		{
			Assembly program = Program();
			Type tasksType = program.GetType("ElviZa.EbayTasks");
			// dynamic reaches Scheduler and IsQueueTask without compile-time references to the
			// program's types.
			dynamic tasks = Activator.CreateInstance(tasksType);
			// The task names come from the program's static fields, so the checks follow whatever
			// text the program itself uses.
			string update = (string)tasksType.GetField("TaskUpdateMyEbaySellings").GetValue(null), send = (string)tasksType.GetField("TaskSendEmails").GetValue(null);
			using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FMdiMain"), true))
			{
				Tool(main, "DoUpdateMyEbaySellings").PerformClick();
				Assert.True((bool)tasks.Scheduler.IsQueueTask(update));

				// the send/receive tool shows the panel; its button queues the options checked there
				Tool(main, "ShowSyncOptions").PerformClick();
				var panel = (Control)program.GetType("ElviZa.Forms.FMdiMain").GetField("ucEbaySync", Private).GetValue(main);
				Assert.True(panel.Visible);
				// The panel must hold exactly one ListView; its item is picked by its text, which
				// is the task name.
				var options = panel.Controls.OfType<ListView>().Single();
				options.Items.Cast<ListViewItem>().Single(i => i.Text == send).Checked = true;
				// Checking the item alone queues nothing; only the panel's btnSync click does.
				Assert.False((bool)tasks.Scheduler.IsQueueTask(send));
				((Button)panel.Controls.Find("btnSync", false).Single()).PerformClick();
				Assert.True((bool)tasks.Scheduler.IsQueueTask(send));
			}
		}

		[Fact]
		public void RemoteMaintenanceStartsTheToolFoundOnThePathAndReportsToTheApplicationStatus()
		{
			// No install or portable copy here: the helper falls back to the bare name, a script on PATH that leaves a mark.
			string dir = Path.Combine(Path.GetTempPath(), "remote-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string mark = Path.Combine(dir, "started"), tool = Path.Combine(dir, "TeamViewer.exe");
			// A shell script with the Windows tool's name writes its arguments to the mark file,
			// which shows both that it ran and how it was called.
			File.WriteAllText(tool, "#!/bin/sh\necho \"$@\" > '" + mark + "'\n");
			// Without the execute bit the script could not be started as a process.
			System.Diagnostics.Process.Start("chmod", "+x '" + tool + "'").WaitForExit();

			Assembly program = Program();
			Type global = program.GetType("ElviZa.Global"), mainType = program.GetType("ElviZa.Forms.FMdiMain");
			PropertyInfo app = global.GetProperty("EbayApp");
			object appBefore = app.GetValue(null);
			string pathBefore = Environment.GetEnvironmentVariable("PATH");
			var messages = new List<string>();
			object myApp = Activator.CreateInstance(program.GetType("ElviZa.Common.MyEbayApp"));
			// The private status publisher is replaced so that every message the program reports
			// lands in the list; the list is locked because the callback and the assertions may
			// run on different threads.
			myApp.GetType().GetField("_StatusPublisher", Private).SetValue(myApp, new StatusPublisher((x_Msg, x_Progress, x_Result, x_LogId) => { lock (messages) messages.Add(x_Msg); }));
			try
			{
				app.SetValue(null, myApp);
				// The temporary directory goes first on PATH, so a lookup by bare name finds the
				// script before any other copy.
				Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + pathBefore);
				using (var main = (Form)Activator.CreateInstance(mainType, true))
				{
					// The tool runs; the wait for its window that follows is Windows' own (under Mono it throws).
					try { mainType.GetMethod("DoStartRemoteMaintainance", Private).Invoke(main, null); }
					catch (TargetInvocationException) { }
					Application.DoEvents();

					// Waits up to 50 × 100 ms = 5 s, because the script runs as a separate process
					// and writes its mark asynchronously.
					for (int i = 0; i < 50 && !File.Exists(mark); i++)
						Thread.Sleep(100);
					Assert.Equal("-asyncstart", File.ReadAllText(mark).Trim());
					lock (messages)
					{
						// The first two reports, in order, name the two places searched before the
						// fallback to the bare name.
						Assert.StartsWith("Teamviewer is not installed in ", messages[0]);
						Assert.StartsWith("Teamviewer is not available at default location ", messages[1]);
					}
				}
			}
			finally
			{
				// Restores PATH and the global app even when an assertion failed, because both are
				// process-wide and shared with other tests.
				Environment.SetEnvironmentVariable("PATH", pathBefore);
				app.SetValue(null, appBefore);
				Directory.Delete(dir, true);
			}
		}
	}
}
