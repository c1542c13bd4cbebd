using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using ElviZa.BLL.Managers;

namespace ElviZa.Controls.Panes
{
	/// <summary>
	/// The parts of PictureFoldersPane its code names but does not hold: its controls, its context menu, and the
	/// session, cache and tree helpers of its folder tree. Session values (the last chosen folder, the per-store folder
	/// structure) are kept in memory; no settings table of the program holds them.
	/// </summary>
	public partial class PictureFoldersPane
	{
		/// <summary>The key of the pane's popup menu in its toolbar manager.</summary>
		private const string FoldersMenuKey = "mnuPictureFoldersPanel";

		/// <summary>Shows the pane's popup menu at the point (pane coordinates).</summary>
		private void CmdMenuShow(int x_X, int x_Y)
		{
			tb.ShowPopup(FoldersMenuKey, PointToScreen(new Point(x_X, x_Y)));
		}

		#region InitializeComponent
		/// <summary>The folder tree fills the pane; the toolbar manager docks in the pane and holds no tools.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._PictureFoldersPane_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PictureFoldersPane_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PictureFoldersPane_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._PictureFoldersPane_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.tvwFolders = new UltraTree();
			this.SuspendLayout();
			//
			// tb
			//
			this.tb.DockWithinContainer = this;
			this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
			//
			// dock areas
			//
			this._PictureFoldersPane_Toolbars_Dock_Area_Left.Name = "_PictureFoldersPane_Toolbars_Dock_Area_Left";
			this._PictureFoldersPane_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._PictureFoldersPane_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
			this._PictureFoldersPane_Toolbars_Dock_Area_Right.Name = "_PictureFoldersPane_Toolbars_Dock_Area_Right";
			this._PictureFoldersPane_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._PictureFoldersPane_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
			this._PictureFoldersPane_Toolbars_Dock_Area_Top.Name = "_PictureFoldersPane_Toolbars_Dock_Area_Top";
			this._PictureFoldersPane_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._PictureFoldersPane_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
			this._PictureFoldersPane_Toolbars_Dock_Area_Bottom.Name = "_PictureFoldersPane_Toolbars_Dock_Area_Bottom";
			this._PictureFoldersPane_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._PictureFoldersPane_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
			//
			// tvwFolders
			//
			this.tvwFolders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwFolders.Name = "tvwFolders";
			this.tvwFolders.HideSelection = false;
			this.tvwFolders.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvwFolders_MouseUp);
			this.tvwFolders.AfterSelect += new AfterNodeSelectEventHandler(this.tvwFolders_AfterSelect);
			this.tvwFolders.AfterLabelEdit += new NodeEventHandler(this.tvwFolders_AfterLabelEdit);
			//
			// PictureFoldersPane
			//
			this.Controls.Add(this.tvwFolders);
			this.Controls.Add(this._PictureFoldersPane_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._PictureFoldersPane_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._PictureFoldersPane_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._PictureFoldersPane_Toolbars_Dock_Area_Bottom);
			this.Name = "PictureFoldersPane";
			this.Size = new System.Drawing.Size(220, 400);
			this.Load += new System.EventHandler(this.PictureFoldersPane_Load);
			this.SystemColorsChanged += new System.EventHandler(this.PictureFoldersPane_SystemColorsChanged);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>The open main window, owner of the pane's questions.</summary>
		private static class FormMain
		{
			public static Form Instance { get { return AppEngine.GetMainForm(); } }
		}

		/// <summary>The picture folder under the user's and database's folder.</summary>
		private static class Const
		{
			public const string PhotoFolder = "Photos";
		}

		/// <summary>The folder dialog's separator of a folder index chain.</summary>
		private static class PhotoFoldersDialog
		{
			public const char FolderIndexDelimiter = '/';
		}

		/// <summary>The session values the pane reads and writes.</summary>
		private enum EnvLabels
		{
			PhotoFolderList,
			StructureFoldersByStore
		}

		/// <summary>Where a session value is kept.</summary>
		private enum EnvDestinations
		{
			EnvPersistent
		}

		/// <summary>The session: its user, its database and its values, kept in memory.</summary>
		private class SessionInfo
		{
			public static SessionInfo Instance { get; } = new SessionInfo();

			private readonly Dictionary<EnvLabels, string> _Values = new Dictionary<EnvLabels, string>();

			/// <summary>The user the program runs as.</summary>
			public string CurrentUser { get { return Environment.UserName; } }

			/// <summary>The name of the database the program works on (its file name without extension).</summary>
			public string CurrentDatabase
			{
				get
				{
					System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
					builder.ConnectionString = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().ConnectionString;
					object database;
					return builder.TryGetValue("database", out database) ? System.IO.Path.GetFileNameWithoutExtension(Convert.ToString(database)) : string.Empty;
				}
			}

			/// <summary>The value; null when it was never set.</summary>
			public string GetEnvString(EnvLabels x_Label)
			{
				string value;
				return _Values.TryGetValue(x_Label, out value) ? value : null;
			}

			public bool GetEnvBool(EnvLabels x_Label)
			{
				bool value;
				return bool.TryParse(GetEnvString(x_Label), out value) && value;
			}

			public void SetEnv(string x_Value, EnvLabels x_Label, EnvDestinations x_Destination)
			{
				_Values[x_Label] = x_Value;
			}
		}

		/// <summary>
		/// Lists the program keeps by name; the default sites list (GetDefaultSiteList-ListSoloSite: display-name) has
		/// no sites.
		/// </summary>
		private class DataCache
		{
			public static DataCache Instance { get; } = new DataCache();

			private readonly Dictionary<string, object> _Items = new Dictionary<string, object>();

			private DataCache()
			{
				DataTable sites = new DataTable();
				sites.Columns.Add("display-name", typeof(string));
				_Items["GetDefaultSiteList-ListSoloSite"] = sites;
			}

			public object this[string x_Key]
			{
				get { object item; return _Items.TryGetValue(x_Key, out item) ? item : null; }
			}
		}

		/// <summary>Reads the tokens of a text between the delimiter characters.</summary>
		private class StringTokenizer
		{
			private readonly string[] _Tokens;
			private int _Next;

			public StringTokenizer(string x_Text, string x_Delimiters)
			{
				_Tokens = x_Text.Split(x_Delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			}

			/// <summary>The next token; null when none is left.</summary>
			public string nextToken()
			{
				return _Next < _Tokens.Length ? _Tokens[_Next++] : null;
			}
		}

		/// <summary>Puts nodes into the tree along a '/'-separated key path.</summary>
		private class HierarchicalTreeBuilder
		{
			private readonly UltraTree _Tree;

			public HierarchicalTreeBuilder(UltraTree x_Tree) { _Tree = x_Tree; }

			/// <summary>
			/// Each part after the first is a level, keyed by the path up to it; missing levels are added with their part
			/// as text, and the last one shows the map's text.
			/// </summary>
			public void CreateHierarchicalNode(string x_Path, DataRecordTextMap x_Map)
			{
				string[] parts = x_Path.Split('/');
				string key = parts[0];
				TreeNodesCollection nodes = _Tree.Nodes;
				UltraTreeNode node = null;
				for (int i = 1; i < parts.Length; i++)
				{
					key += "/" + parts[i];
					node = nodes.Exists(key) ? nodes[key] : nodes.Add(key, parts[i]);
					nodes = node.Nodes;
				}
				if (node != null)
					node.Text = x_Map.Text;
			}
		}
	}

	/// <summary>The values a folder node carries, by slot.</summary>
	internal enum EImageFolderList
	{
		ListIndex,
		DeleteStatus,
		DisplayName,
		FolderName,
		Visible
	}

	/// <summary>The folder values of a tree node, kept by slot in the node's tag.</summary>
	internal static class PictureFoldersPaneNodeExtensions
	{
		public static void SetData(this UltraTreeNode x_Node, object x_Value, int x_Slot)
		{
			Dictionary<int, object> data = x_Node.Tag as Dictionary<int, object>;
			if (data == null)
				x_Node.Tag = data = new Dictionary<int, object>();
			data[x_Slot] = x_Value;
		}

		public static object GetData(this UltraTreeNode x_Node, EImageFolderList x_Slot)
		{
			Dictionary<int, object> data = x_Node.Tag as Dictionary<int, object>;
			object value;
			return data != null && data.TryGetValue((int)x_Slot, out value) ? value : null;
		}

		/// <summary>The slot's value as a number; x_Default when it holds none.</summary>
		public static int GetInt(this UltraTreeNode x_Node, EImageFolderList x_Slot, int x_Default = 0)
		{
			object value = x_Node.GetData(x_Slot);
			return value == null || value == DBNull.Value ? x_Default : Convert.ToInt32(value);
		}

		public static string GetString(this UltraTreeNode x_Node, EImageFolderList x_Slot)
		{
			return Convert.ToString(x_Node.GetData(x_Slot));
		}
	}
}
