/*
 * Wraps a TicketEntity, formats its display number and converts its notes. The notes are stored as
 * an XML string in NotesData. GetTicketNoteDataList parses the /NOTES/NOTE elements into
 * TicketNoteData objects. SetTicketNoteDataList rebuilds a NOTES root from each note's node and
 * overwrites NotesData.
 */
using System.Collections.Generic;
using System.Xml;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Data.DataClasses;

using static Utils.Data;
using Utils.DataManipulation;

namespace ElviZa.BLL.Wrapper {
  public class TicketWrapper : EntityWrapperBase {
    public TicketWrapper(TicketEntity x_Entity) : base(x_Entity) {
      Ticket = x_Entity;
    }

    public TicketEntity Ticket { get; }

    #region Methods

    /// <summary>
    /// Left-pads the ID with underscores to eight characters after "TIC-". For ID 123 the loop runs
    /// 8-3=5 times, giving "TIC-_____123". IDs with eight or more digits get no padding, so
    /// 123456789 gives "TIC-123456789".
    /// </summary>
    public string GetAlphanumericTicketNr() {
      string fillUpChar = "_";
      string sTicketId = this.Ticket.ID.ToString();
      //up to 8 fillUpChar will be added
      string sPrefix = "TIC-";
      string sAlphanumericTicketNr = string.Empty;
      for (int x = 0; x < 8 - sTicketId.Length; x++)
        sAlphanumericTicketNr += fillUpChar;
      sAlphanumericTicketNr += sTicketId;
      return sPrefix + sAlphanumericTicketNr;
    }

    #region TicketNotes

    public List<TicketNoteData> GetTicketNoteDataList() {
      //load TicketNotes
      List<TicketNoteData> list = new List<TicketNoteData>();
      // A null or empty NotesData skips parsing and returns an empty list.
      if (Ticket.NotesData is string notes && notes.Length > 0) {
        XmlDocument xmlDocNotes = new XmlDocument();
        // With no resolver, external resources referenced by the XML are not loaded.
        xmlDocNotes.XmlResolver = null;
        try {
          // Malformed XML throws here, and the catch below rethrows it to the caller unchanged.
          xmlDocNotes.InnerXml = notes;
          XmlNodeList xmlNl = xmlDocNotes.SelectNodes("/NOTES/NOTE");
          foreach (XmlNode xmlN in xmlNl) {
            TicketNoteData ticketNoteData = new TicketNoteData();
            ticketNoteData.FillFromXmlNode(xmlN);
            list.Add(ticketNoteData);
          }
        } catch { throw; }
      }
      return list;
    }
    public void SetTicketNoteDataList(List<TicketNoteData> x_TicketNoteData) {
      DiverseUtils utils = new DiverseUtils();
      XmlDocument xmlDocNotes = new XmlDocument();
      XmlNode xmlNode;
      xmlNode = xmlDocNotes.CreateNode(XmlNodeType.Element, "NOTES", "");
      xmlDocNotes.AppendChild(xmlNode);
      foreach (TicketNoteData comment in x_TicketNoteData) {
        // Each note's node is deep-cloned into this document and appended in list order, so the
        // stored order matches the list.
        XmlNode xmlN = utils.DeepCloneNode(comment.GetXmlNode(xmlDocNotes), true, xmlDocNotes);
        xmlNode.AppendChild(xmlN);
      }
      // Overwrites the previous notes completely. An empty list stores an empty NOTES root, which
      // the getter reads back as an empty list.
      Ticket.NotesData = xmlDocNotes.InnerXml;
    }

    #endregion

    #endregion
  }
}
