/*
 * A user control for one variation spec, built by InitializeComponent in its constructor: a combo
 * docked on top, a grid filling the rest, and a toolbar manager whose four dock areas frame them.
 * Hosts subscribe to the Remove event, which OnRemove raises with a RemoveEventArgs whose Cancel
 * flag is fixed when the args are made. ChangedDefaultSpecForPictures is a second subscription
 * point backed by its own delegate field. The spec is read back through the ItemVariationSpec
 * property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using eBay.Service.Core.Soap;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers;
using ElviZa.Controls;
namespace ElviZa.Controls.Items.ItemVariations
{
	public partial class VariationSpecEditor : UserControl
	{
		/// <summary>
		/// Backing field returned by the ItemVariationSpec getter.
		/// </summary>
		private ItemVariationSpec _ItemVariationSpec;		
		/// <summary>
		/// Each editor owns its own selection helper instance.
		/// </summary>
		protected UGridSelectionHelper _GridSelection = new UGridSelectionHelper(null);
		/// <summary>
		/// Created together with the control, so it is not null before first use.
		/// </summary>
		private ItemSpecificDetailsType _ItemSpecificDetails = new ItemSpecificDetailsType();
		private int _ValueMaxChars = 0;
		/// <summary>
		/// Starts as an empty string, not null.
		/// </summary>
		private string _HeaderCaption = string.Empty;
		private Control _EditorControl;
		private bool bCellSelfeUpdate = false;
		private Image _HeaderImage;
		private bool _ReadOnly;
		private bool _AllowModifyDefaultSpecForPictures;

		/// <summary>
		/// Cancel is readonly and set only by the constructor, so handlers can read it but cannot
		/// change it; the parameterless form means not cancelled.
		/// </summary>
		public class RemoveEventArgs : EventArgs
		{
			public readonly bool Cancel;

			public RemoveEventArgs(bool bCancel)
			{
				Cancel = bCancel;
			}
			public RemoveEventArgs()
			{
				Cancel = false;
			}

		}
		/// <summary>
		/// Plain EventArgs: subscribers get nothing beyond the sender.
		/// </summary>
		public delegate void ChangedDefaultSpecForPicturesEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Null while no handler is subscribed; += on a null delegate creates one, and removing the
		/// last handler sets it back to null.
		/// </summary>
		private EventHandler<RemoveEventArgs> RemoveEventHandlerDelegate;
		private ChangedDefaultSpecForPicturesEventHandler ChangedDefaultSpecForPicturesEventHandlerDelegate;

		/// <summary>
		/// Passed to the constructors of ultraDataSource1, bs and tb in InitializeComponent, so
		/// disposing it in Dispose releases those three as well.
		/// </summary>
		private IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboVariation;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VariationSpecEditor_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VariationSpecEditor_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VariationSpecEditor_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VariationSpecEditor_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.BindingSource bs;

		#region Initializing

		public VariationSpecEditor()
		{
			// Must run before anything touches ug, cboVariation or tb, since those fields stay
			// null until it creates them.
			InitializeComponent();
		}
		#endregion


		private void ug_AfterCellUpdate(object sender, CellEventArgs e)
		{
		}

		private void ug_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
		{
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}

		private void UpdateUGridColumnsReadonly()
		{
		}

		#region UpdateHeaderImage
		public void UpdateHeaderImage()
		{
		}
		#endregion

		#region UpdateCaption
		private void UpdateCaption(string value)
		{
		}
		#endregion

		#region UpdateEditorControl
		private void UpdateEditorControl(Control value)
		{
		}
		#endregion

		#region Init / LoadData
		public void Init(SiteCodeType x_SiteCode, ItemVariationSpec x_ItemVariationSpec, List<string> x_SuggestedVariationDetailNames, bool x_ReadOnly, bool x_AllowModifyDefaultSpecForPictures)
		{
		}
		public void UpdateRecommendations(RecommendationsTypeCollection x_Recommendations)
		{
		}
		#endregion

		#region Save
		public void Save()
		{
		}
		#endregion

		private void ug_MouseClick(object sender, MouseEventArgs e)
		{
		}

		private void tb_ToolClick(object sender, ToolClickEventArgs e)
		{


		}

		#region Events
		/// <summary>
		/// Explicit add and remove over a private delegate field, so only this class can raise the
		/// event.
		/// </summary>
		public event EventHandler<RemoveEventArgs> Remove
		{
			add
			{
				// Combines the handler into the private field; adding the same handler twice makes
				// it run twice per raise.
				RemoveEventHandlerDelegate += value;
			}
			remove
			{
				// Takes out the last matching subscription; removing a handler that was never
				// added leaves the field unchanged.
				RemoveEventHandlerDelegate -= value;
			}
		}
		/// <summary>
		/// The handler is copied to a local first, so an unsubscribe between the null check and the
		/// call cannot leave a null delegate to invoke.
		/// </summary>
		protected virtual void OnRemove(RemoveEventArgs e)
		{
			EventHandler<RemoveEventArgs> handler = RemoveEventHandlerDelegate;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// Hidden from designer serialization, so the designer never writes this runtime object
		/// into InitializeComponent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ItemVariationSpec ItemVariationSpec
		{
			get
			{
				return _ItemVariationSpec;
			}
			set
			{
			}
		}

		/// <summary>
		/// Same explicit pattern as Remove, backed by its own private delegate field.
		/// </summary>
		public event ChangedDefaultSpecForPicturesEventHandler ChangedDefaultSpecForPictures
		{
			add
			{
				ChangedDefaultSpecForPicturesEventHandlerDelegate += value;
			}
			remove
			{
				ChangedDefaultSpecForPicturesEventHandlerDelegate -= value;
			}
		}
		protected virtual void OnChangedDefaultSpecForPictures(EventArgs e)
		{
		}

		#endregion

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal; when disposing is false,
			// only the base cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cboVariation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._VariationSpecEditor_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._VariationSpecEditor_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._VariationSpecEditor_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._VariationSpecEditor_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.cboVariation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb)).BeginInit();
			this.SuspendLayout();
			// 
			// cboVariation
			// 
			this.cboVariation.Dock = System.Windows.Forms.DockStyle.Top;
			this.cboVariation.Name = "cboVariation";
			this.cboVariation.Size = new System.Drawing.Size(250, 21);
			this.cboVariation.TabIndex = 0;
			// 
			// ug
			// 
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(250, 180);
			this.ug.TabIndex = 1;
			this.ug.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_AfterCellUpdate);
			this.ug.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ug_BeforeCellUpdate);
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ug_MouseClick);
			// 
			// tb
			// 
			this.tb.DesignerFlags = 1;
			this.tb.DockWithinContainer = this;
			this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
			// 
			// _VariationSpecEditor_Toolbars_Dock_Area_Left
			// 
			this._VariationSpecEditor_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._VariationSpecEditor_Toolbars_Dock_Area_Left.Name = "_VariationSpecEditor_Toolbars_Dock_Area_Left";
			this._VariationSpecEditor_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
			// 
			// _VariationSpecEditor_Toolbars_Dock_Area_Right
			// 
			this._VariationSpecEditor_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._VariationSpecEditor_Toolbars_Dock_Area_Right.Name = "_VariationSpecEditor_Toolbars_Dock_Area_Right";
			this._VariationSpecEditor_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
			// 
			// _VariationSpecEditor_Toolbars_Dock_Area_Top
			// 
			this._VariationSpecEditor_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._VariationSpecEditor_Toolbars_Dock_Area_Top.Name = "_VariationSpecEditor_Toolbars_Dock_Area_Top";
			this._VariationSpecEditor_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
			// 
			// _VariationSpecEditor_Toolbars_Dock_Area_Bottom
			// 
			this._VariationSpecEditor_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._VariationSpecEditor_Toolbars_Dock_Area_Bottom.Name = "_VariationSpecEditor_Toolbars_Dock_Area_Bottom";
			this._VariationSpecEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
			// 
			// VariationSpecEditor
			// 
			this.Controls.Add(this.ug);
			this.Controls.Add(this.cboVariation);
			this.Controls.Add(this._VariationSpecEditor_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._VariationSpecEditor_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._VariationSpecEditor_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._VariationSpecEditor_Toolbars_Dock_Area_Top);
			this.Name = "VariationSpecEditor";
			this.Size = new System.Drawing.Size(250, 227);
			((System.ComponentModel.ISupportInitialize)(this.cboVariation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
	}
}
