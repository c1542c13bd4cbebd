/*
 * Shows a stack of link labels anchored to the bottom edge of the control, with the last one added
 * placed lowest. Each item is a Hashtable holding its key, label and text. The same table sits
 * both in _LinkItems and in the label's Tag, so label event handlers can find their item from the
 * sender. AddLink, RemoveLink and Clear create or remove labels together with their list entries,
 * and adding, removing or resizing calls PlaceLinkLabels to lay the rows out again. Label clicks,
 * double clicks and mouse-ups are raised again as this control's own events, carrying the item's
 * key and text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;

namespace Utils.Controls
{
	public class LinkList : System.Windows.Forms.UserControl
	{
		#region MouseUpEventHandler event
		/// <summary>
		/// Mouse fields are copied from the label's MouseEventArgs, so X and Y are relative to the
		/// label, not to this list.
		/// </summary>
		public class MouseUpEventArgs : EventArgs
		{
			public readonly string Key;
			public readonly string Caption;
			public readonly MouseButtons Button;
			public readonly int Clicks;
			public readonly int Delta;
			public readonly int X;
			public readonly int Y;

			public MouseUpEventArgs(string strKey, string sCaption, MouseButtons mouButton, int intClicks, int intDelta, int intX, int intY)
			{
				Button = mouButton;
				Clicks = intClicks;
				Delta = intDelta;
				X = intX;
				Y = intY;
				Key = strKey;
				Caption = sCaption;
			}
		}

		public delegate void MouseUpEventHandler(object sender, MouseUpEventArgs e);
		/// <summary>
		/// Declared new, so it hides Control.MouseUp: only code holding a LinkList reference
		/// subscribes to this version. The same holds for Click and DoubleClick.
		/// </summary>
		public new event MouseUpEventHandler MouseUp
		{
			add { MouseUpEventHandlerDelegate += value; }
			remove { MouseUpEventHandlerDelegate -= value; }
		}

		/// <summary>
		/// The sender is this list, not the label, and nothing is raised while no handler is
		/// attached.
		/// </summary>
		protected virtual void OnMouseUp(MouseUpEventArgs e)
		{
			if(MouseUpEventHandlerDelegate != null)MouseUpEventHandlerDelegate(this, e);
		}

		#endregion

		#region Click event

		public class ClickEventArgs : EventArgs
		{
			public readonly string Key;
			public readonly string Caption;

			public ClickEventArgs(string strKey, string sCaption)
			{
				Key = strKey;
				Caption = sCaption;
			}
		}
		
		public delegate void ClickEventHandler(object sender, ClickEventArgs e);
		public new event ClickEventHandler Click
		{
			add { ClickEventHandlerDelegate += value; }
			remove { ClickEventHandlerDelegate -= value; }
		}

		protected virtual void OnClick(ClickEventArgs e)
		{
			if(ClickEventHandlerDelegate != null)ClickEventHandlerDelegate(this, e);
		}
		
		#endregion

		#region DoubleClick event

		public class DoubleClickEventArgs : EventArgs
		{
			public readonly string Key;

			public DoubleClickEventArgs(string strKey)
			{
				Key = strKey;
			}
		}
		
		public delegate void DoubleClickEventHandler(object sender, DoubleClickEventArgs e);
		public new event DoubleClickEventHandler DoubleClick
		{
			add { DoubleClickEventHandlerDelegate += value; }
			remove { DoubleClickEventHandlerDelegate -= value; }
		}

		protected virtual void OnDoubleClick(DoubleClickEventArgs e)
		{
			if(DoubleClickEventHandlerDelegate != null)DoubleClickEventHandlerDelegate(this, e);
		}
		
		#endregion

		/// <summary>
		/// Taken from ForeColor once in the constructor and used as the link and active-link color
		/// of each new label, so later ForeColor changes do not reach new labels.
		/// </summary>
		private System.Drawing.Color _ForeColor;
		
		/// <summary>
		/// Items in insertion order; each is a Hashtable with the keys "key", "label" and "value".
		/// </summary>
		private System.Collections.ArrayList _LinkItems;

		private System.ComponentModel.Container components = null;

		private MouseUpEventHandler MouseUpEventHandlerDelegate;
		private ClickEventHandler ClickEventHandlerDelegate;
		private DoubleClickEventHandler DoubleClickEventHandlerDelegate;

		public LinkList()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			_ForeColor = this.ForeColor;
			_LinkItems = new ArrayList();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// LinkList
			// 
			this.DoubleBuffered = true;
			this.Name = "LinkList";
			this.Resize += new System.EventHandler(this.LinkList_Resize);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Empties the list, unhooks MouseUp and takes the labels off this control.
		/// </summary>
		public void Clear()
		{
			Hashtable linkItemsByCaption = null;
			
			for(int index = 0; index < _LinkItems.Count; ++index)
			{
				linkItemsByCaption = (Hashtable) _LinkItems[index];
				
				((LinkLabel) linkItemsByCaption["label"]).MouseUp -= new MouseEventHandler(link_MouseUp);
				this.Controls.Remove((LinkLabel) linkItemsByCaption["label"]);
				((LinkLabel) linkItemsByCaption["label"]).Dispose();
			}
			
			// Emptied after the loop, so the indices stay valid while labels are removed and
			// disposed.
			_LinkItems.Clear();
		}

		/// <summary>
		/// Keys that are not strings are ignored without error. Duplicate keys are kept, and
		/// lookups and removal find the first one.
		/// </summary>
		public void AddLink(object key, string text)
		{
			int intLocationX;
			int intLocationY;
			int intDataAreaWidth;
			int intCurrentY;
			
			LinkLabel linkLabel;
			Hashtable linkItemsByCaption;

			if(key is string)
			{
				intLocationX = 4;
				intLocationY = this.Height - 4;
				
				intDataAreaWidth = this.Width - intLocationX * 2;
				// Worked example: a Height of 100 and a Width of 200 give a 15-pixel row starting
				// at Y 81 and a label width of 192.
				intCurrentY = intLocationY - 15;

				linkLabel = new LinkLabel();
				linkLabel.Parent = this;
				linkLabel.LinkColor = _ForeColor;
				linkLabel.ActiveLinkColor = _ForeColor;
				linkLabel.LinkArea = new LinkArea(0, text.Length);
				linkLabel.Text = text;
				// Centres the label in the 15-pixel row; a label 13 pixels high gets an offset of
				// (15-13)/2 = 1. PlaceLinkLabels below replaces this position.
				linkLabel.Location = new Point(intLocationX, intCurrentY + ((15-linkLabel.Size.Height) / 2));
				linkLabel.Width = intDataAreaWidth;
				linkLabel.MouseUp += new MouseEventHandler(link_MouseUp);
				linkLabel.Click += new EventHandler(link_Click);
				linkLabel.DoubleClick += new EventHandler(link_DoubleClick);
				
				linkItemsByCaption = new Hashtable();
				linkItemsByCaption.Add("key", key);
				linkItemsByCaption.Add("label", linkLabel);
				linkItemsByCaption.Add("value", text);
				linkLabel.Tag = linkItemsByCaption;

				this._LinkItems.Add(linkItemsByCaption);

				PlaceLinkLabels();
			}
		}

		/// <summary>
		/// Removes only the first item whose key is equal and takes its label off this control.
		/// </summary>
		public void RemoveLink(object key)
		{
			Hashtable linkItemsByCaption = null;
			
			for(int intCount = 0; intCount < _LinkItems.Count; intCount++)
			{
				linkItemsByCaption = (Hashtable) _LinkItems[intCount];

				// The stored key's Equals decides the match, so a null argument never matches.
				if(linkItemsByCaption["key"] != null && linkItemsByCaption["key"].Equals(key))
				{
					((LinkLabel) linkItemsByCaption["label"]).MouseUp -= new MouseEventHandler(link_MouseUp);

					((LinkLabel) linkItemsByCaption["label"]).Click -= new EventHandler(link_Click);
					((LinkLabel) linkItemsByCaption["label"]).DoubleClick -= new EventHandler(link_DoubleClick);
					this.Controls.Remove((LinkLabel) linkItemsByCaption["label"]);
					((LinkLabel) linkItemsByCaption["label"]).Dispose();

					// The loop breaks straight after this removal, so the changed list is never
					// read again.
					_LinkItems.Remove(linkItemsByCaption);
					PlaceLinkLabels();
					break;
				}
			}
		}
        
		public LinkLabel GetLinkLabel(object key)
		{
			Hashtable linkItemsByCaption = null;
			
			for(int intCount = 0; intCount < this._LinkItems.Count; intCount++)
			{
				linkItemsByCaption = (Hashtable) this._LinkItems[intCount];

				if(linkItemsByCaption["key"] != null && linkItemsByCaption["key"].Equals(key))
					return (LinkLabel) linkItemsByCaption["label"];
			}
			
			return null;
		}

		private void PlaceLinkLabels()
		{
			int intLocationX = 4;
			int intLocationY = this.Height - 4;

			LinkLabel llbLink = null;
			Hashtable linkItemsByCaption = null;
			
			int intDataAreaWidth = this.Width - intLocationX * 2;
			int intCurrentY      = intLocationY - 15;

			// Walks back from the last item, moving up 15 pixels per row; with a Height of 100 the
			// rows start at Y 81, 66, 51 and so on.
			for(int intCount = this._LinkItems.Count - 1; intCount >= 0; intCount--)
			{
				linkItemsByCaption = (Hashtable) this._LinkItems[intCount];
				llbLink = (LinkLabel) linkItemsByCaption["label"];
				
				llbLink.Location = new Point(intLocationX, intCurrentY + ((15-llbLink.Size.Height) / 2));
				llbLink.Width = intDataAreaWidth;

				intCurrentY -= 15;
			}
		}

		/// <summary>
		/// Keeps the rows anchored to the new bottom edge and their widths matched to the new
		/// width.
		/// </summary>
		private void LinkList_Resize(object sender, System.EventArgs e)
		{
			PlaceLinkLabels();
		}

		private void link_Click(object sender, EventArgs e)
		{
			LinkLabel label = (LinkLabel) sender;
			
			// The key is passed through ToString; because AddLink stores only string keys, this is
			// the key as it was added.
			this.OnClick(new ClickEventArgs(((Hashtable) label.Tag)["key"].ToString(), ((Hashtable) label.Tag)["value"].ToString()));
		}

		private void link_DoubleClick(object sender, EventArgs e)
		{
			LinkLabel label = (LinkLabel) sender;
			
			this.OnDoubleClick(new DoubleClickEventArgs(((Hashtable) label.Tag)["key"].ToString()));
		}

		private void link_MouseUp(object sender, MouseEventArgs e)
		{
			LinkLabel label = (LinkLabel) sender;

			// Button, clicks, wheel delta and position are passed on unchanged beside the item's
			// key and text.
			this.OnMouseUp(new MouseUpEventArgs(((Hashtable) label.Tag)["key"].ToString(), ((Hashtable) label.Tag)["value"].ToString(), e.Button, e.Clicks, e.Delta, e.X, e.Y));
		}
	}
}
