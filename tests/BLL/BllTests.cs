/*
 * Tests a BLL class through its own code without a database: a ticket's wrapper writes a note list
 * into the ticket's NotesData and reads it back.
 */
using System;
using System.Collections.Generic;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>ElviZa.BLL files, through their own code.</summary>
	public class BllTests
	{
		[Fact]
		public void TicketWrapperStoresNotesAndReadsThemBack()
		{
			// The wrapper writes the notes into the ticket's NotesData as NOTES/NOTE and reads them back.
			var ticket = new TicketEntity { ID = 123 };
			var wrapper = ticket.GetWrapper();
			var uid = Guid.NewGuid();
			wrapper.SetTicketNoteDataList(new List<TicketNoteData> {
				new TicketNoteData("erste") { UID = uid, Creator = "anna", AppUserDBID = 4, CreatedDate = new DateTime(2024, 3, 1, 10, 0, 0) },
				new TicketNoteData("zweite") });

			List<TicketNoteData> notes = ticket.GetWrapper().GetTicketNoteDataList();

			Assert.StartsWith("<NOTES><NOTE>", ticket.NotesData);
			// The second note only had its message set, so just that is compared.
			Assert.Equal(2, notes.Count);
			Assert.Equal("erste", notes[0].Message);
			Assert.Equal("anna", notes[0].Creator);
			Assert.Equal(uid, notes[0].UID);
			Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), notes[0].CreatedDate);
			Assert.Equal("zweite", notes[1].Message);
			// ID 123 is padded with underscores to eight places after the TIC- prefix.
			Assert.Equal("TIC-_____123", wrapper.GetAlphanumericTicketNr());
		}
	}
}
