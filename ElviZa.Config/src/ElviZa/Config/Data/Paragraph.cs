using System;
using System.Xml;
using Utils;
using Utils.DataManipulation;

namespace ElviZa.Config.Data
{
    #region class Paragraph
    /// <summary>
    /// A class to represent an HTML extension to a description template.
    /// </summary>
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [System.Reflection.Obfuscation(
        Feature = "renaming",
        Exclude = true,
        StripAfterObfuscation = true,
        ApplyToMembers = true)]
    public partial class Paragraph : SerializeableObject, IXmlPersistence
    {
        public Paragraph() { }

        public string Title
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }

        public string Content
        {
            get { return _sContent; }
            set { _sContent = value; }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The pos.</value>
        public int Pos
        {
            get { return _intPos; }
            set { _intPos = value; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _sName; }
            set { _sName = value; }
        }

        /// <summary>
        /// Check, for this paragraph
        /// </summary>
        /// <value></value>
        public bool Checked
        {
            get { return _bChecked; }
            set { _bChecked = value; }
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            // Falls back to Name when Title is null or empty, so an untitled paragraph still shows
            // a label in lists.
            string sTitle = Title;
            if (string.IsNullOrEmpty(sTitle))
                sTitle = Name;
            return sTitle;
        }

        /// <summary>
        /// Writes the state of a SerializeableCollection object to an XmlNode
        /// </summary>
        /// <param name="x_Node">The x_ node.</param>
        public void WriteXml(XmlNode x_Node)
        {
            // Each paragraph becomes its own child element. ParagraphCollection.ReadXml finds
            // paragraphs by this exact element name, so renaming it would break reading saved
            // files.
            XmlNode xmlNode = x_Node.OwnerDocument.CreateElement("ParagraphCollection.Paragraph");
            x_Node.AppendChild(xmlNode);

            SerializerHelper.Instance.WriteValue<string>(xmlNode, 
                "Title", Title);
            SerializerHelper.Instance.WriteValue<string>(xmlNode, 
                "Content", Content);
            SerializerHelper.Instance.WriteValue<int>(xmlNode, 
                "Pos", Pos);
            SerializerHelper.Instance.WriteValue<string>(xmlNode,
                "Name", Name);
            SerializerHelper.Instance.WriteValue<bool>(xmlNode, 
                "Checked", Checked);
        }

        /// <summary>
        /// Reads the state of a SerializeableCollection from an XmlNode
        /// </summary>
        /// <param name="x_Node"></param>
        public void ReadXml(XmlNode x_Node)
        {
            // These locals keep the values a paragraph gets when a field is missing from the XML,
            // provided ReadValue leaves the out value unchanged on a miss. Checked defaults to
            // true, matching the field initializer.
            string s = "";
            string t = "";
            int nPos = 0;
            string sName=null;
            bool bChecked = true;

            SerializerHelper.Instance.ReadValue<string>(x_Node, "Title", out s);
            SerializerHelper.Instance.ReadValue<string>(x_Node, "Content", out t);
            SerializerHelper.Instance.ReadValue<int>(x_Node, "Pos", out nPos);
            SerializerHelper.Instance.ReadValue<string>(x_Node, "Name", out sName);
            SerializerHelper.Instance.ReadValue<bool>(x_Node, "Checked", out bChecked);

            // A missing Name is stored as an empty string rather than null, so ToString and
            // callers can treat Name like the other string fields.
            if (sName == null)
                sName = "";

            // All fields are read first and then assigned together, so the property setters run in
            // one block after parsing.
            Title = s;
            Content = t;
            Pos = nPos;
            Name = sName;
            Checked = bChecked;
        }

        /// <summary>
        /// Defaults for a new paragraph: checked, position 0, and empty strings rather than null.
        /// </summary>
        private bool _bChecked = true;
        private string _sName = "";
        private int _intPos = 0;
        private string _sContent = "";
        private string _sTitle = "";
    }
    #endregion
}
