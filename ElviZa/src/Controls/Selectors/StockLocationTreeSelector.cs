/*
 * Tree of stocks whose children load when a node is first expanded. Init queries the stocks that
 * have at least one stock location, optionally limited to one stock id. Each becomes a StockNode
 * with a child tagged "DUMMY" when HasChilds reports none, so it shows an expand sign. On first
 * expansion tv_BeforeExpand swaps that dummy for the real children from LoadContent, which finds
 * stocks by their dotted path. SelectedStockLocationPart gives the generated stock-number part of
 * a selected SiteLocationNode.
 */
namespace ElviZa.Controls.Selectors
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using ElviZa.DAL;
	using ElviZa.DAL.DatabaseSpecific;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;
	using Infragistics.Win.UltraWinTree;
	using ElviZa.Helpers;
	using log4net;
	using SD.LLBLGen.Pro.QuerySpec;
	using SD.LLBLGen.Pro.QuerySpec.Adapter;

	#endregion Using Directives


	public class StockLocationTreeSelector : System.Windows.Forms.UserControl
	{
		#region Class Members

		private System.ComponentModel.IContainer components;
		private UltraTree tv;

		#endregion Class Members


		#region Class Constructor

		public StockLocationTreeSelector()
		{
			InitializeComponent();
		}

		#endregion Class Constructor


		#region Methods

		#region Events

		private void tv_BeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			#region Clear Rootnode and load child nodes
			// Nodes without children return at once; a first child not tagged "DUMMY" means the
			// children are already loaded, and non-StockNode nodes are skipped.
			if (e.TreeNode.Nodes.Count > 0)
			{
				UltraTreeNode node = e.TreeNode.Nodes[0];

				if (node.Tag == null || node.Tag.ToString() != "DUMMY")	// already loaded?
				{
					return;
				}

				StockNode stockNode = e.TreeNode as StockNode;

				if (stockNode == null)
				{
					return;
				}

				// The dummy is removed before loading so it does not stay among the real children.
				e.TreeNode.Nodes.Clear();
				
				// The DBID from the node's Tag goes through Convert.ToInt32, which throws
				// OverflowException for values above int.MaxValue.
				LoadContent(e.TreeNode, System.Convert.ToInt32(stockNode.Tag.DBID), stockNode.Tag.ParentPath);
			}
			#endregion Clear Rootnode and load child nodes
        }

		#endregion Events


		#region Initialize

		public void Init( int x_StockDBID = 0 )
		{
			// An id of 0 or less shows every stock with a location; a positive id shows only that
			// stock and selects it.
			LoadInitialContent(x_StockDBID);
		}
		#endregion Initialize


		#region Content loading and treehandling

		private void LoadInitialContent(int x_StockDBID = 0)
		{
			List<StockNode> lstNodes = new List<StockNode>();

			// Selection, expansion and nodes are all cleared, so repeated Init calls start from an
			// empty tree.
			tv.SelectedNodes.Clear();
			tv.PerformAction(UltraTreeAction.Collapse);		// Collapse all
			tv.Nodes.Clear();

			#region Get Stocks

			#region Build Query

			QueryFactory qf = new QueryFactory();

			var q = qf.Create()
				.Select(
					StockFields.ID.As("StockID"),
					StockFields.Name.As("StockName"))
				.From(qf.Stock.InnerJoin(qf.StockLocation).On(StockFields.ID == StockLocationFields.StockDBID))
				.Distinct();

			if (x_StockDBID > 0)
			{
				q = q.Where(StockLocationFields.StockDBID == x_StockDBID);
			}

			#endregion Build Query


			System.Data.DataTable dt;

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				dt = adapter.FetchAsDataTable(q);
			}

			#endregion Get Stocks


			#region Fill Treeview with Data

			#region Add Nodes to Treeview

			StockNode stockNode;

			foreach (System.Data.DataRow row in dt.Rows)
			{
				// A null id becomes -1 through the TrimNull fallback.
				long lStockDBID = Utils.ValueHelper.TrimNull(row["StockID"], -1);
				string strStockName = Utils.ValueHelper.TrimNull(row["StockName"]);

				stockNode = CreateStockNode(lStockDBID, strStockName, null);

				tv.Nodes.Add(stockNode);

				// Load Dummy Node if no more child nodes
				if (stockNode.HasChilds() == false)
				{
					UltraTreeNode dummyNode = stockNode.Nodes.Add();
					dummyNode.Tag = "DUMMY";
				}

				lstNodes.Add(stockNode);
			}

			#endregion Add Nodes to Treeview

			#region Expand treeview if only 1 stock was retrieved

			// With exactly one stock its node is expanded right away, so its children load without
			// a click.
			if (lstNodes.Count == 1)
			{
				lstNodes[0].Expanded = true;
			}

			#endregion Expand treeview if only 1 stock was retrieved

			#endregion Fill Treeview with Data

			#region Select corresponding node in the tree if stocklocationdbid was set
			long lStockDBIDSelected = x_StockDBID;

			// Only top-level stock nodes are compared with the requested id.
			foreach (StockNode nodeStock in lstNodes)
			{
				if (nodeStock.Tag != null && nodeStock.Tag.DBID == lStockDBIDSelected)
				{
					nodeStock.Selected = true;
				}
			}
			#endregion Select corresponding node in the tree if stocklocationdbid was set
		}

		/// <summary>
		/// Matches stocks whose path ends with the parent id between dots. For example, id 7 gives
		/// "%.7.", which matches ".3.7.". Site-location matches exclude the parent stock itself
		/// so it does not appear as its own child.
		/// </summary>
		private void LoadContent(UltraTreeNode x_ParentNode, int x_StockDBID, string x_ParentPath)
		{
			List<UltraTreeNode> lstNodes = new List<UltraTreeNode>();

			#region Get Child-Stocks and -SiteLocations

			#region Build Query

			QueryFactory qf = new QueryFactory();

			// The left join also keeps stocks without locations, and Distinct removes the repeated
			// rows a stock with several locations would give.
			var q = qf.Create()
				.Select(
					StockFields.ID.As("StockID"),
					StockFields.Name.As("StockName"),
					StockFields.Path.As("StockPath"),
					StockFields.RForeColor.As("StockRForeColor"))
				.From(qf.Stock.LeftJoin(qf.StockLocation).On(StockFields.ID == StockLocationFields.StockDBID))
				.Where
					(
						(StockFields.Path.Like("%." + x_StockDBID + "."))
						.Or
						(
							(SiteLocationFields.Path.Like("%." + x_StockDBID + "."))
							.And(StockFields.ID != x_StockDBID)
						)
					)
				.Distinct();

			#endregion Build Query


			System.Data.DataTable dt;

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				dt = adapter.FetchAsDataTable(q);
			}
			#endregion Get Child-Stocks and -SiteLocations
				

			#region Fil Treeview with retrieved data

			StockNode slNode;


			foreach (System.Data.DataRow row in dt.Rows)
			{
				long lSLStockDBID = Utils.ValueHelper.TrimNull(row["StockID"], -1);
				string strSLStockName = Utils.ValueHelper.TrimNull(row["StockName"]);
				string strSLStockParentPath = Utils.ValueHelper.TrimNull(row["StockPath"]);
				// A missing colour falls back to black's ARGB value; the stored int is read as an
				// ARGB colour.
				int nSLStockColor = Utils.ValueHelper.TrimNull(row["StockRForeColor"], Color.Black.ToArgb());
				
				slNode = CreateStockNode(
					lSLStockDBID, 
					strSLStockName, 
					strSLStockParentPath);

				slNode.Override.NodeAppearance.ForeColor = Color.FromArgb(nSLStockColor);

				lstNodes.Add(slNode);
			}
			#endregion Fill Treeview with retrieved data

			StockNode tnStock;

			// Nodes are built first and added between BeginUpdate and EndUpdate so the tree
			// redraws once.
			tv.BeginUpdate();

			foreach (UltraTreeNode n in lstNodes)
			{
				x_ParentNode.Nodes.Add(n);

				tnStock = n as StockNode;

				if (tnStock != null)
				{					
					// Load Dummy Node if no more child nodes
					if (tnStock.HasChilds() == false)
					{
						// Same dummy marker as in LoadInitialContent, so this child also loads on
						// first expansion.
						UltraTreeNode dummyNode = tnStock.Nodes.Add();
						dummyNode.Tag = "DUMMY";
					}
				}
			}
			tv.EndUpdate();
		}


		private StockNode CreateStockNode(long x_StockDBID, string x_StockName, string x_StockParentPath)
		{
			StockNode stockNode = new StockNode( x_StockName, x_StockDBID, x_StockParentPath);

			return stockNode;
		}

		#endregion Content loading and treehandling
		#endregion Methods


		#region Properties

		#region Get selected Stock Location part of autogenerated stock number (-> Stock-Location-SubLocation-01)

		public string SelectedStockLocationPart
		{
			get
			{
				// Returns string.Empty unless exactly one node is selected and it is a
				// SiteLocationNode; a stock node or several selected nodes give string.Empty.
				if (tv.SelectedNodes.Count == 1)
				{
					SiteLocationNode slNode = tv.SelectedNodes[0] as SiteLocationNode;
	
					if(slNode != null)
					{
						return slNode.GetAutoGeneratedStockID();
					}
				}
				return string.Empty;
			}
		}

		#endregion Get selected Stock Location part of autogenerated stock number (-> Stock-Location-SubLocation-01)

		#endregion Properties


		#region Base Class Methods

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Dispose
		#endregion Base Class Methods 


		#region Designer Generated

		#region InitializeComponent

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.tv = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.tv)).BeginInit();
            this.SuspendLayout();
            // 
            // tv
            // 
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance1.BackColor = System.Drawing.Color.AntiqueWhite;
            appearance1.BackColor2 = System.Drawing.Color.PaleGoldenrod;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.tv.Override.NodeAppearance = appearance1;
            this.tv.NodeConnectorColor = System.Drawing.Color.SaddleBrown;
            this.tv.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
            this.tv.Override.ActiveNodeAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.PapayaWhip;
            appearance3.BackColor2 = System.Drawing.Color.NavajoWhite;
            appearance3.BorderColor = System.Drawing.Color.PaleGoldenrod;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.tv.Override.SelectedNodeAppearance = appearance3;
            this.tv.Size = new System.Drawing.Size(348, 143);
            this.tv.TabIndex = 1;
            this.tv.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.tv_BeforeExpand);
            // 
            // StockLocationTreeSelector
            // 
            this.Controls.Add(this.tv);
            this.Name = "StockLocationTreeSelector";
            this.Size = new System.Drawing.Size(348, 143);
            ((System.ComponentModel.ISupportInitialize)(this.tv)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion InitializeComponent

		#endregion Designer Generated
	}
}
