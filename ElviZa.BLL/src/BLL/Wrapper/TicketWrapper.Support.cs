using System;
using System.Globalization;
using System.Xml;

// The older generation's names TicketWrapper calls, over the program's entities: a ticket keeps its notes as XML in
// TicketEntity.NotesData (<NOTES><NOTE>...</NOTE></NOTES>); each note's values are child elements named as
// TicketNoteData's members, as ElviZa's NotesList reads them.

namespace ElviZa.BLL.Data.DataClasses
{
	public partial class TicketNoteData
	{
		/// <summary>Reads the note's values from the child elements of a NOTE node: Message ("" when missing) and Creator as they stand; a missing or unreadable date, user or UID leaves the member as it is.</summary>
		public void FillFromXmlNode(XmlNode x_Node)
		{
			Message = x_Node["Message"]?.InnerText ?? "";
			Creator = x_Node["Creator"]?.InnerText;
			if (DateTime.TryParse(x_Node["CreatedDate"]?.InnerText, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime p_Date))
				CreatedDate = p_Date;
			if (int.TryParse(x_Node["AppUserDBID"]?.InnerText, out int p_User))
				AppUserDBID = p_User;
			if (Guid.TryParse(x_Node["UID"]?.InnerText, out Guid p_Uid))
				UID = p_Uid;
		}

		/// <summary>A NOTE node of the given document holding the note's values as child elements.</summary>
		public XmlNode GetXmlNode(XmlDocument x_Doc)
		{
			XmlNode p_Node = x_Doc.CreateElement("NOTE");
			AddValue(x_Doc, p_Node, "UID", UID.ToString());
			AddValue(x_Doc, p_Node, "AppUserDBID", AppUserDBID.ToString(CultureInfo.InvariantCulture));
			AddValue(x_Doc, p_Node, "Creator", Creator);
			AddValue(x_Doc, p_Node, "CreatedDate", CreatedDate.ToString("s", CultureInfo.InvariantCulture));
			AddValue(x_Doc, p_Node, "Message", Message);
			return p_Node;
		}

		private static void AddValue(XmlDocument x_Doc, XmlNode x_Node, string x_Name, string x_Value)
		{
			XmlElement p_Element = x_Doc.CreateElement(x_Name);
			p_Element.InnerText = x_Value ?? "";
			x_Node.AppendChild(p_Element);
		}
	}
}

namespace ElviZa.BLL.Wrapper
{
	/// <summary>The older generation's XML helper, as TicketWrapper calls it.</summary>
	public class DiverseUtils
	{
		/// <summary>A copy of the node (with its children when x_Deep) that belongs to the given document.</summary>
		public XmlNode DeepCloneNode(XmlNode x_Node, bool x_Deep, XmlDocument x_Doc)
		{
			return x_Doc.ImportNode(x_Node, x_Deep);
		}
	}
}
