using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;

// What FItemHtmlEditor calls of the item description editor: the editing itself is the
// base's plain editing area.

namespace ElviZa.Controls.Items
{
	public partial class ItemHtmlEditor
	{
		/// <summary>The editing part of the editor: this control.</summary>
		public ItemHtmlEditor HTMLEditor
		{
			get { return this; }
		}

		/// <summary>The item whose description is edited.</summary>
		public ItemsEntity Item
		{
			get { return _Item; }
			set { _Item = value; }
		}

		/// <summary>The sources the description's placeholders are filled from (the item, its settings and stock item values).</summary>
		public List<object> ReplacementValues { get; } = new List<object>();

		/// <summary>The HTML of the edited body.</summary>
		public string BodyHTML
		{
			get
			{
				string html;
				this.GetContents(out html);
				return html;
			}
		}

		/// <summary>Makes the editor's tools.</summary>
		public void CreateToolBars()
		{
			this.InitRibbonTools();
		}

		/// <summary>Shows x_Html for editing.</summary>
		public void SetText(string x_Html)
		{
			this.Init(x_Html, 0);
		}
	}
}
