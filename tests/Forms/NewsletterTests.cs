/*
 * Saves a group and a project in it, fetches the project back, then creates SummaryPane by
 * reflection and checks its labels, its edits and the BCC lock. The control helper reads any
 * private control field by name. Edits are committed by invoking Control.OnLeave directly, which
 * raises Leave as leaving the field would. After each edit, a fetch shows what reached the
 * database.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Newsletter: the summary pane SummaryPane (program assembly, Xvfb) shows a saved project with its
	/// recipient group's name, writes an edited name and subject back to the database when the field is left, and locks the BCC
	/// field once every recipient has been sent the newsletter.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class NewsletterTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public NewsletterTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheSummaryShowsTheProjectsGroup_SavesTheEditedName_AndLocksBccOnceSent()
		{
			string groupName = "Stammkunden " + Guid.NewGuid().ToString("N").Substring(0, 8);
			var group = new NewsletterGroupEntity { Name = groupName, DateCreated = DateTime.Now, DateLastModified = DateTime.Now };
			var project = new NewsletterProjectEntity();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.True(adapter.SaveEntity(group, true));
				var saved = new NewsletterProjectEntity { Title = "Herbst", DateCreated = DateTime.Now, NewsletterGroupID = group.ID };
				Assert.True(adapter.SaveEntity(saved, true));
				// The pane receives an entity built from the stored row, not the one used for the
				// insert.
				project = new NewsletterProjectEntity(saved.ID);
				Assert.True(adapter.FetchEntity(project));
			}

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			using (var pane = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Modules.NewsletterSystem.SummaryPane", true)))
			{
				Func<string, Control> control = name => (Control)pane.GetType().GetField(name, Private).GetValue(pane);
				// Init receives the project and 0 as its second argument.
				pane.GetType().GetMethod("Init").Invoke(pane, new object[] { project, 0 });
				Assert.Equal(groupName, control("lblReceiverGroup").Text);
				Assert.Equal("Herbst", control("txtProjectName").Text);
				Assert.True(control("txtBCC").Enabled);

				Control name = control("txtProjectName");
				name.Text = "Winter";
				// OnLeave is protected and declared on Control, so it is looked up there and
				// invoked on the text box.
				typeof(Control).GetMethod("OnLeave", Private).Invoke(name, new object[] { EventArgs.Empty });
				var stored = new NewsletterProjectEntity(project.ID);
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(adapter.FetchEntity(stored));
				Assert.Equal("Winter", stored.Title);

				// The subject field writes the project's subject, not its name.
				Control subject = control("txtMailSubject");
				subject.Text = "Neu im Herbst";
				typeof(Control).GetMethod("OnLeave", Private).Invoke(subject, new object[] { EventArgs.Empty });
				// The same entity is fetched again. Title staying "Winter" shows that saving the
				// subject leaves the name alone.
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(adapter.FetchEntity(stored));
				Assert.Equal("Neu im Herbst", stored.Subject);
				Assert.Equal("Winter", stored.Title);

				// Assigning NewsletterProject ties a sent recipient to the project in memory only;
				// nothing is saved, so UpdateGui must see it through the project entity.
				new NewsletterRecipientEntity { Name = "anna", DateSent = DateTime.Now, NewsletterProject = project };
				pane.GetType().GetMethod("UpdateGui").Invoke(pane, null);
				// With its only recipient sent, the BCC field must now be disabled.
				Assert.False(control("txtBCC").Enabled);
			}
		}
	}
}
