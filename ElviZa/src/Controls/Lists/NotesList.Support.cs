using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.DAL.EntityClasses;

// The older ticket-notes generation's names, as NotesList calls them, over this DAL: a ticket keeps its notes as XML
// in TicketEntity.NotesData (<NOTES><NOTE>...</NOTE></NOTES>, the element names TicketWrapper reads; each note's
// values are child elements named as TicketNoteData's members).

namespace ElviZa.BLL
{
	/// <summary>The older generation's application object: what NotesList asks of it.</summary>
	public class ApplicationBLL
	{
		static readonly ApplicationBLL _Instance = new ApplicationBLL();

		public static ApplicationBLL GetInstance()
		{
			return _Instance;
		}

		/// <summary>The notes stored with the ticket (an empty list for no ticket, no notes or notes that do not read as XML).</summary>
		public List<TicketNoteData> TicketNotes_GetList(long x_TicketDBID)
		{
			List<TicketNoteData> p_List = new List<TicketNoteData>();
			if (x_TicketDBID <= 0)
				return p_List;
			TicketEntity p_Ticket = new TicketEntity(x_TicketDBID);
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				if (!adapter.FetchEntity(p_Ticket) || string.IsNullOrEmpty(p_Ticket.NotesData))
					return p_List;
			XmlDocument p_Doc = new XmlDocument { XmlResolver = null };
			try
			{
				p_Doc.LoadXml(p_Ticket.NotesData);
			}
			catch (XmlException)
			{
				return p_List;
			}
			foreach (XmlNode p_Node in p_Doc.SelectNodes("/NOTES/NOTE"))
			{
				TicketNoteData p_Note = new TicketNoteData(p_Node["Message"]?.InnerText ?? "");
				p_Note.FKTicketDBID = x_TicketDBID;
				p_Note.Creator = p_Node["Creator"]?.InnerText;
				if (DateTime.TryParse(p_Node["CreatedDate"]?.InnerText, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime p_Date))
					p_Note.CreatedDate = p_Date;
				if (int.TryParse(p_Node["AppUserDBID"]?.InnerText, out int p_User))
					p_Note.AppUserDBID = p_User;
				if (Guid.TryParse(p_Node["UID"]?.InnerText, out Guid p_Uid))
					p_Note.UID = p_Uid;
				p_List.Add(p_Note);
			}
			return p_List;
		}
	}
}

namespace ElviZa.General
{
	public static partial class Config
	{
		/// <summary>How a note pane shows its note: read-only, or with its text open for editing.</summary>
		public enum TICKET_NOTES_MODE
		{
			DISPLAY,
			EDIT
		}
	}

	public static partial class Auth
	{
		public sealed partial class Role
		{
			/// <summary>A ticket belongs to a customer: writing its notes needs write access to the contacts. Nobody logged on, no right.</summary>
			public bool RightTicketsNoteCreate
			{
				get
				{
					ElviZa.BLL.Managers.AppUsersManager users = ElviZa.Helpers.AppUserPermissionIdentifiersHelper.AppUsersMgr;
					return users != null && users.IsCurrentUserAuthorizedToDo(ElviZa.BLL.Managers.AppUsersPermissions.Contacts, ElviZa.BLL.Managers.AppUsersAccessRight.WriteGranted);
				}
			}
		}
	}
}

namespace ElviZa
{
	/// <summary>The older generation's texts by key (Utils.Sys.LocalizedString, which holds no translations).</summary>
	public static class LanguageUtil
	{
		public const string Ticket_Message_AskDeleteNote = "Ticket_Message_AskDeleteNote";
		public const string Ticket_Message_AskDeleteNoteCaption = "Ticket_Message_AskDeleteNoteCaption";

		public static string GetLocalizedString(string x_Key)
		{
			return Utils.Sys.LocalizedString.GetText<string>(x_Key);
		}
	}
}

namespace ElviZa.Controls.DynamicPanes
{
	/// <summary>
	/// One note of a ticket: its date and author over its text; in EDIT mode the text is open for writing (written
	/// back into the note as it is typed), in DISPLAY mode read-only. The delete link raises DeleteNote.
	/// </summary>
	public class TicketNoteDynamicPane : UserControl
	{
		private readonly Label lblHeader;
		private readonly TextBox txtMessage;
		private readonly LinkLabel lnkDelete;

		public TicketNoteDynamicPane(TicketNoteData x_Note, ElviZa.General.Config.TICKET_NOTES_MODE x_Mode)
		{
			TicketNoteDataObject = x_Note;
			this.lblHeader = new Label { Name = "lblHeader", Dock = DockStyle.Top, Height = 18, Text = x_Note.Date.ToString("g") + " " + x_Note.Creator };
			this.lnkDelete = new LinkLabel { Name = "lnkDelete", Dock = DockStyle.Right, Width = 20 };
			this.txtMessage = new TextBox { Name = "txtMessage", Dock = DockStyle.Fill, Multiline = true, Text = x_Note.Message, ReadOnly = x_Mode != ElviZa.General.Config.TICKET_NOTES_MODE.EDIT };
			this.txtMessage.TextChanged += (s, e) => TicketNoteDataObject.Message = this.txtMessage.Text;
			this.lnkDelete.LinkClicked += (s, e) => DeleteNote?.Invoke(this, EventArgs.Empty);
			this.Dock = DockStyle.Top;
			this.Height = 80;
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.lnkDelete);
			this.Controls.Add(this.lblHeader);
		}

		public event EventHandler DeleteNote;

		public TicketNoteData TicketNoteDataObject { get; }

		public void FocusMessageEditor()
		{
			this.txtMessage.Focus();
		}
	}
}
