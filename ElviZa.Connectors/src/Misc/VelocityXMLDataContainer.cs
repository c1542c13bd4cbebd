/*
 * Gives XML the same container shape as the JSON version, but paths are XPath expressions
 * evaluated with SelectSingleNode from the current node. SelectMany returns each child node of the
 * selected node instead of array items. Value is the node's full markup, not its inner text.
 */
using System.Collections.Generic;
using System.Xml;

namespace ElviZa.Connectors.Misc
{
	public class VelocityXMLDataContainer : VelocityDataContainerBase
	{
		private XmlNode _Current = null;

		public VelocityXMLDataContainer(string x_Xml)
        {
			if (string.IsNullOrEmpty(x_Xml?.Trim()))
				return;

			var xDoc = new XmlDocument();
			// With no resolver, LoadXml doesn't fetch external DTDs or entities the document
			// references.
			xDoc.XmlResolver = null;
			xDoc.LoadXml(x_Xml);
			_Current = xDoc.DocumentElement;
		}

		private VelocityXMLDataContainer(XmlNode x_Current)
        {
			_Current = x_Current;
		}

		public override VelocityDataContainerBase Select(string x_Path)
        {
			if (_Current == null)
				return new VelocityXMLDataContainer((XmlNode)null);

			// An XPath that matches nothing gives a null node and so an empty container; a
			// malformed XPath throws.
			var node = _Current.SelectSingleNode(x_Path);

			return new VelocityXMLDataContainer(node);
        }

		public override List<VelocityDataContainerBase> SelectMany(string x_Path)
		{
			var path = x_Path;
			// Every [*] is removed, and the remaining path is used the same as without it.
			if (path.EndsWith("[*]"))
				path = path.Replace("[*]", "");

			var container = Select(path) as VelocityXMLDataContainer;

			var res = new List<VelocityDataContainerBase>();
			if (container == null || container.IsEmpty)
				return res;

			// ChildNodes includes text and comment nodes as well as elements, so each of those
			// becomes an item too.
			var cnt = container._Current.ChildNodes.Count;

			for (int i = 0; i < cnt; i++)
				res.Add(new VelocityXMLDataContainer(container._Current.ChildNodes[i]));

			return res;
		}

		public override bool IsEmpty
		{
			get
			{
				return _Current == null;
			}
		}

		public override object Value
		{
			get
			{
				return _Current == null ? null : _Current.OuterXml;
			}
		}
	}
}
