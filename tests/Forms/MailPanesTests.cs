/*
 * Saves a ticket whose notes XML holds two notes, then creates the program's notes list by
 * reflection, points it at the ticket's ID and inspects the panes in its private panels. The class
 * joins the shared BLL database collection, and its constructor hands the Firebird fixture to
 * BllTestDatabase.Use before the test runs.
 */
using System;
using System.IO;
using System.Linq;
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
	/// Mail panes: the ticket notes list NotesList (program assembly, Xvfb) shows the notes stored with a
	/// ticket (TicketEntity.NotesData) read-only, one pane each; a new note opens for editing in the create panel.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MailPanesTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Instance members that are not public; the panels under test are reached only through
		/// private fields.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public MailPanesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheNotesListShowsTheTicketsStoredNotesReadOnly_ANewNoteOpensForEditing()
		{
			// The second note carries only a Message element, and the test still expects it to
			// become its own pane.
			var ticket = new TicketEntity { CustomerDBID = 0, OrderDBID = 0, Title = "T", Status = 0, Flag = 0, MessageCount = 0, DateCreated = DateTime.Now, DateLastModified = DateTime.Now,
				NotesData = "<NOTES><NOTE><Message>erste</Message><Creator>anna</Creator><CreatedDate>2024-03-01T10:00:00</CreatedDate></NOTE><NOTE><Message>zweite</Message></NOTE></NOTES>" };
			// Saving with refetch set to true fills ticket.ID, which is the value InitTicketNotes
			// receives below.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(adapter.SaveEntity(ticket, true));

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			// Loads the executable when it is present and otherwise the .dll of the same name, so
			// the test runs against either build output.
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			using (var list = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Controls.Lists.NotesList", true)))
			{
				list.GetType().GetMethod("InitTicketNotes").Invoke(list, new object[] { ticket.ID });
				var notes = ((global::Infragistics.Win.Misc.UltraPanel)list.GetType().GetField("pnlNoteList", Private).GetValue(list)).ClientArea.Controls.Cast<Control>().ToList();
				Assert.Equal(2, notes.Count);
				var texts = notes.Select(p => (TextBox)p.Controls["txtMessage"]).ToList();
				// The texts are sorted before they are compared, so the assertion does not depend
				// on the order in which the panes are stacked.
				Assert.Equal(new[] { "erste", "zweite" }, texts.Select(t => t.Text).OrderBy(t => t));
				Assert.All(texts, t => Assert.True(t.ReadOnly));

				list.GetType().GetMethod("AddNewNoteAndShowMessageEditor").Invoke(list, null);
				// Single fails unless the create panel holds exactly one control after
				// AddNewNoteAndShowMessageEditor.
				var created = ((global::Infragistics.Win.Misc.UltraPanel)list.GetType().GetField("pnlCreateTicketNote", Private).GetValue(list)).ClientArea.Controls.Cast<Control>().Single();
				Assert.False(((TextBox)created.Controls["txtMessage"]).ReadOnly);
			}
		}
	}
}
