using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Misc
{
	/// <summary>
	/// The stored settings the template manager (FPrintTemplates2) edits: att.E_TemplateInfos.
	/// </summary>
	public class Config
	{
		public static Config att { get; } = new Config();

		public TemplateInfoCollection E_TemplateInfos { get; } = new TemplateInfoCollection();
	}

	/// <summary>
	/// The template entries of this installation, by caption, kept in the database's AppSettings
	/// row "TemplateInfos" as the entries' own XML (TemplateInfoEntry.SerializeSettings); every
	/// call reads the row, so all users and print jobs see the same entries.
	/// </summary>
	public class TemplateInfoCollection
	{
		const string Key = "TemplateInfos";

		/// <summary>All stored entries.</summary>
		public List<TemplateInfoEntry> Entries
		{
			get { return Load().DocumentElement.ChildNodes.OfType<XmlElement>().Select(ToEntry).ToList(); }
		}

		/// <summary>The stored entry of the template type given, or null.</summary>
		public TemplateInfoEntry GetEntry(TemplateType x_TemplateType)
		{
			XmlElement node = Load().DocumentElement.ChildNodes.OfType<XmlElement>()
				.FirstOrDefault(n => n.GetAttribute("Key") == ((int)x_TemplateType).ToString());
			return node == null ? null : ToEntry(node);
		}

		/// <summary>Stores the entry, in place of a stored entry of the same caption.</summary>
		public void SaveEntry(TemplateInfoEntry x_Entry)
		{
			XmlDocument doc = Load();
			Remove(doc, x_Entry.Caption);
			x_Entry.SerializeSettings(doc.DocumentElement, true);
			Save(doc);
		}

		/// <summary>Removes the stored entry of the caption given.</summary>
		public void RemoveEntry(string x_Caption)
		{
			XmlDocument doc = Load();
			Remove(doc, x_Caption);
			Save(doc);
		}

		static void Remove(XmlDocument x_Doc, string x_Caption)
		{
			foreach (XmlElement node in x_Doc.DocumentElement.ChildNodes.OfType<XmlElement>().Where(n => n.GetAttribute("Title") == x_Caption).ToList())
				x_Doc.DocumentElement.RemoveChild(node);
		}

		static TemplateInfoEntry ToEntry(XmlElement x_Node)
		{
			TemplateInfoEntry entry = new TemplateInfoEntry(TemplateType.Unknown, "", eBay.SDK.Model.SiteIdEnum.US);
			entry.DeserializeSettings(x_Node);
			return entry;
		}

		static AppsettingsEntity Fetch(DataAccessAdapter x_Adapter)
		{
			EntityCollection<AppsettingsEntity> rows = new EntityCollection<AppsettingsEntity>();
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(AppsettingsFields.DataKey == Key);
			x_Adapter.FetchEntityCollection(rows, bucket, 1, null);
			return rows.Count > 0 ? rows[0] : null;
		}

		static XmlDocument Load()
		{
			XmlDocument doc = new XmlDocument();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				string xml = Fetch(adapter)?.DataValue;
				doc.LoadXml(string.IsNullOrEmpty(xml) ? "<X_TemplateSettings/>" : xml);
			}
			return doc;
		}

		static void Save(XmlDocument x_Doc)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				AppsettingsEntity row = Fetch(adapter) ?? new AppsettingsEntity { DataKey = Key, EnvironmentID = 0 };
				row.DataValue = x_Doc.OuterXml;
				adapter.SaveEntity(row);
			}
		}
	}
}
