/*
 * Shows the images linked to one record as a row of thumbnail boxes beside a preview pane, and
 * keeps that record's image-mapping rows in the database in step with the row. Images arrive in
 * two ways: from the multi-file dialog through AddImages, or by id through the image manager with
 * LoadImages followed by Load. Both ways end in SetThumbnailData, which binds an image entity to a
 * box and then rewrites the mapping rows for the current mode and _iAppItemId. Ctrl-dragging one
 * box onto another swaps their images and binders and saves the mappings again. Set the mode and
 * id first, through Load(mode, id) or the ImageMode and AppItemId properties, because
 * ImageRelation.None turns import off.
 */
namespace ElviZa.Controls
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using System.Web;
	using Config.Data;
	using Utils;
	using Controls;
	using BLL.Managers;
	using ElviZa.DAL;
	using DAL.TypedViewClasses;
	using DAL.EntityClasses;
	using DAL.HelperClasses;
	using DAL.DatabaseSpecific;
	using Infragistics.Win.UltraWinEditors;
	using SD.LLBLGen.Pro.ORMSupportClasses;


	#region class ItemImages

	/// <summary>
	/// User control that keeps one thumbnail picture box per image in _Thumbnails; a box whose Tag
	/// is null counts as empty, and list order is the picture order used for mappings and
	/// positions.
	/// </summary>
	public partial class ItemImages : System.Windows.Forms.UserControl
	{
		#region class Consts

		/// <summary>
		/// Holds the gap in pixels that ResizeThumbnails leaves before the first box and between
		/// neighbouring boxes.
		/// </summary>
		private class Consts
		{
			public static int ThumbnailPadding = 5;
		}

		#endregion class Consts

		#region Enums

		/// <summary>
		/// Chooses which mapping table loading and saving use. Items goes to the stock-item mapping
		/// table and ItemVariations to the variation mapping table. StockItems and None write no
		/// mappings, and None also blocks SelectImage, ImportImagesDirect and AddImages.
		/// </summary>
		public enum ImageRelation
		{
			None				= 0,
			Items				= 1,
			StockItems			= 2,
			ItemVariations		= 3
		}

		#endregion Enums

		#region Members

		/// <summary>
		/// Read through HasChangedImages and IsDirty; only the IsDirty setter changes it.
		/// </summary>
		private bool _IsDirty = false;
		private ImageRelation _ImageMode = ImageRelation.None;
		/// <summary>
		/// Key of the record whose mappings are read and written. It starts at -1 and is set by
		/// Load(mode, id) or AppItemId.
		/// </summary>
		private int _iAppItemId = -1;
		private System.Drawing.Point screenOffset;
		/// <summary>
		/// Screen-coordinate rectangle around the last left-button press on a thumbnail;
		/// Thumbnail_MouseMove starts a drag only once the pointer is outside it.
		/// </summary>
		private System.Drawing.Rectangle _DragBoxFromMouseDown;
		private ElviZa.BLL.Managers.ImageManager _ImageMgr;
		
		private ArrayList _Thumbnails = new ArrayList();
		/// <summary>
		/// Next list index that Load fills; it is reset to 0 when a load finds no images or fails.
		/// </summary>
		private int _ImagesCount = 0;

		/// <summary>
		/// Ids that Load turns into the preview and the thumbnails; LoadImages replaces this
		/// reference with the caller's list.
		/// </summary>
		private List<int> _LoadedImagesDBIDs = new List<int>();

		/// <summary>
		/// Highlighted box, drawn white; drag-and-drop treats it as the drag source, and it is null
		/// after DoRemoveAllImages.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraPictureBox _ActiveImage = null;

		private System.Windows.Forms.Panel pnlThumbnails;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Panel pnlPreview;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox imgPreview;
		private CommonControls.UltraTextEditorEx txtUrl;
		private Infragistics.Win.Misc.UltraLabel lblImageMetadata;
		private System.Windows.Forms.ToolTip toolTip1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemImages_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemImages_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemImages_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ItemImages_Toolbars_Dock_Area_Bottom;
		private ElviZa.AppStyle.AppStyleManager appStyleManager1;
		private System.ComponentModel.IContainer components;

		#endregion Members

		#region Constructor

		public ItemImages()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion Constructor

		#region Event Handlers

		/// <summary>
		/// Dispatches toolbar clicks by tool key, so these keys must match the ones created in
		/// InitializeComponent. An unknown key does nothing, and removal runs only after the user
		/// answers the question with OK.
		/// </summary>
		private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "ImportImages":
					SelectImage(true);
					break;
				case "ImportImagesDirect":
					ImportImagesDirect();
					break;
				case "RemoveAllImages":
					if (MsgUtils.ShowQuestionMessage("Soll die Bilderzuordung für diesen Artikel wirklich komplett entfernt werden?") == DialogResult.OK)
					{
						DoRemoveAllImages();
					}
					break;
			}
		}

		/// <summary>
		/// Unbinds, removes and disposes every thumbnail; the Tag cast must match the binder type
		/// the current mode stores, and ImageRelation.None leaves the boxes in place but still
		/// clears the list.
		/// </summary>
		private void DoRemoveAllImages()
		{
			// clear image area
			pnlThumbnails.SuspendLayout();

			switch (_ImageMode)
			{
				case ImageRelation.Items:
				case ImageRelation.ItemVariations:
					foreach (UltraPictureBox thmbPic in _Thumbnails)
					{
						((TypedDataBinderEx)thmbPic.Tag).Unbind();
						this.pnlThumbnails.Controls.Remove(thmbPic);
						thmbPic.Image = null;
						thmbPic.DataBindings.Clear();
						thmbPic.Tag = null;
						thmbPic.Dispose();
					}
					break;
				case ImageRelation.StockItems:
					foreach (UltraPictureBox thmbPic in _Thumbnails)
					{
						((ClassDataBinder)thmbPic.Tag).Unbind();
						this.pnlThumbnails.Controls.Remove(thmbPic);
						thmbPic.Image = null;
						thmbPic.DataBindings.Clear();
						thmbPic.Tag = null;
						thmbPic.Dispose();
					}
					break;
			}
			// The list is cleared only after the loop, because removing entries while the foreach
			// enumerates the ArrayList would throw.
			_Thumbnails.Clear();

			// no image left
			_ActiveImage = null;

			// Every call adds one more Layout handler, so after n removals one layout runs
			// ResizeThumbnails n times.
			pnlThumbnails.Layout += new LayoutEventHandler(pnlThumbnails_Resize);
			// With false no layout is forced here; the handler added above first runs on the
			// panel's next layout.
			pnlThumbnails.ResumeLayout(false);
		}

		#endregion Event Handlers

		#region Framework Generated Code

		/// <summary>
		/// Thumbnail boxes made at runtime live in pnlThumbnails.Controls, so they are disposed
		/// with the control tree in base.Dispose, not through components.
		/// </summary>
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

		/// <summary>
		/// Designer setup. Each tool key appears twice: once on the toolbar and once in the Tools
		/// collection that carries its caption and icon. pnlThumbnails.Resize is wired to
		/// pnlThumbnails_Resize here.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbImages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportImages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportImagesDirect");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveAllImages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportImages");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportImagesDirect");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveAllImages");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblImageMetadata = new Infragistics.Win.Misc.UltraLabel();
            this.txtUrl = new CommonControls.UltraTextEditorEx();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.imgPreview = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlThumbnails = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ItemImages_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ItemImages_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ItemImages_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ItemImages_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
            this.pnlInfo.SuspendLayout();
            this.pnlPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblImageMetadata);
            this.pnlInfo.Controls.Add(this.txtUrl);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfo.Location = new System.Drawing.Point(170, 331);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Padding = new System.Windows.Forms.Padding(3);
            this.pnlInfo.Size = new System.Drawing.Size(547, 43);
            this.pnlInfo.TabIndex = 12;
            // 
            // lblImageMetadata
            // 
            this.lblImageMetadata.AutoSize = true;
            this.lblImageMetadata.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblImageMetadata.Location = new System.Drawing.Point(3, 3);
            this.lblImageMetadata.Name = "lblImageMetadata";
            this.lblImageMetadata.Size = new System.Drawing.Size(41, 14);
            this.lblImageMetadata.TabIndex = 1;
            this.lblImageMetadata.Text = "BildDaten";
            // 
            // txtUrl
            // 
            this.txtUrl.AppRequiredFieldChecker = null;
            this.txtUrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtUrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtUrl.Location = new System.Drawing.Point(3, -40);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(541, 22);
            this.txtUrl.TabIndex = 0;
            this.txtUrl.Visible = false;
            this.txtUrl.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtUrl_EditorButtonClick);
            // 
            // pnlPreview
            // 
            this.pnlPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlPreview.Controls.Add(this.imgPreview);
            this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPreview.Location = new System.Drawing.Point(0, 0);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Padding = new System.Windows.Forms.Padding(2);
            this.pnlPreview.Size = new System.Drawing.Size(170, 374);
            this.pnlPreview.TabIndex = 13;
            // 
            // imgPreview
            // 
            this.imgPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgPreview.Location = new System.Drawing.Point(2, 2);
            this.imgPreview.Name = "imgPreview";
            this.imgPreview.Size = new System.Drawing.Size(166, 370);
            this.imgPreview.TabIndex = 13;
            this.imgPreview.Visible = false;
            // 
            // pnlThumbnails
            // 
            this.pnlThumbnails.AllowDrop = true;
            this.pnlThumbnails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlThumbnails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlThumbnails.Location = new System.Drawing.Point(170, 0);
            this.pnlThumbnails.Name = "pnlThumbnails";
            this.pnlThumbnails.Size = new System.Drawing.Size(547, 327);
            this.pnlThumbnails.TabIndex = 14;
            this.pnlThumbnails.Resize += new System.EventHandler(this.pnlThumbnails_Resize);
            // 
            // tb
            // 
            this.tb.DesignerFlags = 1;
            this.tb.DockWithinContainer = this;
            this.tb.DockWithinContainerBaseType = typeof(System.Windows.Forms.UserControl);
            this.tb.ImageListSmall = this.appStyleManager1.Images16;
            this.tb.ShowFullMenusDelay = 500;
            this.tb.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ultraToolbar1.Text = "Bilder";
            this.tb.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance1.Image = "ImportImagesLocalFileSystemImage_16x16";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool4.SharedPropsInternal.Caption = "Bilder importieren";
            appearance2.Image = "ImportImagesLocalFileSystemImage_16x16";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool5.SharedPropsInternal.Caption = "Bilder direkt importieren";
            appearance3.Image = "RemoveAllItemImagesImage_16x16";
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool6.SharedPropsInternal.Caption = "Alle Bilder entfernen";
            this.tb.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
            // 
            // _ItemImages_Toolbars_Dock_Area_Left
            // 
            this._ItemImages_Toolbars_Dock_Area_Left.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._ItemImages_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedLocation.DockedLeft;
            this._ItemImages_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ItemImages_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(170, 0);
            this._ItemImages_Toolbars_Dock_Area_Left.Name = "_ItemImages_Toolbars_Dock_Area_Left";
            this._ItemImages_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 374);
            this._ItemImages_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
            // 
            // _ItemImages_Toolbars_Dock_Area_Right
            // 
            this._ItemImages_Toolbars_Dock_Area_Right.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._ItemImages_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedLocation.DockedRight;
            this._ItemImages_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ItemImages_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(717, 0);
            this._ItemImages_Toolbars_Dock_Area_Right.Name = "_ItemImages_Toolbars_Dock_Area_Right";
            this._ItemImages_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 374);
            this._ItemImages_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
            // 
            // _ItemImages_Toolbars_Dock_Area_Top
            // 
            this._ItemImages_Toolbars_Dock_Area_Top.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._ItemImages_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedLocation.DockedTop;
            this._ItemImages_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ItemImages_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(170, 0);
            this._ItemImages_Toolbars_Dock_Area_Top.Name = "_ItemImages_Toolbars_Dock_Area_Top";
            this._ItemImages_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(547, 0);
            this._ItemImages_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
            // 
            // _ItemImages_Toolbars_Dock_Area_Bottom
            // 
            this._ItemImages_Toolbars_Dock_Area_Bottom.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._ItemImages_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedLocation.DockedBottom;
            this._ItemImages_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ItemImages_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(170, 374);
            this._ItemImages_Toolbars_Dock_Area_Bottom.Name = "_ItemImages_Toolbars_Dock_Area_Bottom";
            this._ItemImages_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(547, 0);
            this._ItemImages_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
            // 
            // ItemImages
            // 
            this.AllowDrop = true;
            this.Controls.Add(this.pnlThumbnails);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlPreview);
            this.Controls.Add(this._ItemImages_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ItemImages_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ItemImages_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ItemImages_Toolbars_Dock_Area_Top);
            this.Name = "ItemImages";
            this.Size = new System.Drawing.Size(717, 374);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlPreview.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion Framework Generated Code

		#region Public Methods

		/// <summary>
		/// Sets the panel to the control width left of the preview pane (for example 717 - 170 =
		/// 547 at the designer size), then sets each box's Left; Top and size are left unchanged.
		/// </summary>
		protected void ResizeThumbnails()
		{
			this.pnlThumbnails.Width = this.Width - pnlPreview.Width;

			foreach (UltraPictureBox pic in _Thumbnails)
			{
				// Lays the boxes out in one row by list position, using each box's own width; for
				// example width 80 and padding 5 puts index 2 at 2 * 85 + 5 = 175.
				pic.Left = (_Thumbnails.IndexOf(pic) * (pic.Width + Consts.ThumbnailPadding)) + Consts.ThumbnailPadding;
			}
		}

		/// <summary>
		/// Runs from the Resize wiring in InitializeComponent and from every Layout subscription
		/// that DoRemoveAllImages adds.
		/// </summary>
		private void pnlThumbnails_Resize(object sender, System.EventArgs e)
		{
			ResizeThumbnails();
		}

		private void txtUrl_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
		}

		/// <summary>
		/// Highlights the first box in the list whether or not it holds an image; with no boxes
		/// nothing happens.
		/// </summary>
		public void SelectFirstEmptyImageBox()
		{
			if (_Thumbnails != null && _Thumbnails.Count > 0)
				Thumbnail_Click(_Thumbnails[0], null);
		}

		/// <summary>
		/// Example: with the list [A filled, B empty, C current, D empty] the result is B; with [C
		/// current, D empty] it is null, since boxes after the current one are never returned.
		/// </summary>
		public UltraPictureBox GetNextEmptyPictureBox(UltraPictureBox x_CurrentPictureBox)
		{
			foreach (UltraPictureBox pic in _Thumbnails)
			{
				// Returns the first empty box that comes before the current box; reaching the
				// current box, or a list without it, gives null.
				if (pic.Tag == null && pic != x_CurrentPictureBox)
					return pic;

				if (pic == x_CurrentPictureBox)
					return null;
			}
			return null;
		}

		/// <summary>
		/// Opens the multi-file dialog and passes its selection to AddImages. In None mode no
		/// dialog is created, and a result that IsValidDialogResult rejects adds nothing.
		/// </summary>
		public void SelectImage(bool x_bShowImportImageDialog)
		{
			if (_ImageMode != ImageRelation.None)
			{
				frmMultipleFileOpenDialog frmOpenMul = new frmMultipleFileOpenDialog();
				frmOpenMul.ReadFromClipboard = false;

				// With false the dialog is not shown and only what frmMultipleFileOpenDialog
				// already holds is added.
				if (!x_bShowImportImageDialog || MsgUtils.IsValidDialogResult(frmOpenMul.ShowDialog()))
				{
					if (frmOpenMul.SelectedImages.Count > 0)
					{
						this.AddImages(frmOpenMul.SelectedImages);
					}
				}

				// Disposed only after AddImages has read SelectedImages.
				frmOpenMul.Dispose();
			}
		}

		public void ImportImagesDirect()
		{
			if (_ImageMode != ImageRelation.None)
			{
				frmMultipleFileOpenDialog frmOpenMul = new frmMultipleFileOpenDialog();
				frmOpenMul.ReadFromClipboard = false;

				// The dialog is never shown here, so only images the dialog object holds at
				// creation are imported.
				if (frmOpenMul.SelectedImages.Count > 0)
				{
					this.AddImages(frmOpenMul.SelectedImages);
				}

				frmOpenMul.Dispose();
			}
		}

		/// <summary>
		/// Fills one box per image, reusing boxes with a null Tag before creating new ones, and
		/// runs ResizeThumbnails once at the end while layout is suspended. Each image goes through
		/// SetThumbnailData, so adding n images saves the mappings n times.
		/// </summary>
		private void AddImages(Config.Data.ImageMetaDataCollection images)
		{
			if (_ImageMode == ImageRelation.None)
				return;

			this.SuspendLayout();
			this.pnlThumbnails.SuspendLayout();

			UltraPictureBox oPicBox = null;
			UltraPictureBox oBasePicBox = null;
			UltraPictureBox oActBox = null;

			// Each image fills the first box with a null Tag, or else a new box that copies the
			// look of the box filled just before it.
			foreach (ImageMetaData key in images)
			{
				// Reset for each image; the box filled for the previous image now has a Tag, so
				// the search below skips it.
				oActBox = null;
				foreach (UltraPictureBox pic in _Thumbnails)
				{
					if (pic.Tag == null)
					{
						oActBox = pic;
						break;
					}
				}

				if (oActBox == null)
				{
					// create a new picture box and take over the properties of the previous thumbnail
					oPicBox = new UltraPictureBox();
					// A new box created before any image has been placed in this call keeps the
					// UltraPictureBox defaults for size and colours.
					if (oBasePicBox != null)
					{
						oPicBox.SizeMode = oBasePicBox.SizeMode;
						oPicBox.Size = oBasePicBox.Size;
						oPicBox.BackColor = oBasePicBox.BackColor;
						oPicBox.BorderShadowColor = oBasePicBox.BorderShadowColor;
						oPicBox.BorderStyle = oBasePicBox.BorderStyle;
						oPicBox.ForeColor = oBasePicBox.ForeColor;
						oPicBox.BorderAppearance.BackColor = oBasePicBox.BorderAppearance.BackColor;
					}

					// Handlers are wired only on boxes created here; reused boxes keep the
					// handlers they got when they were created.
					oPicBox.AllowDrop = true;
					oPicBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Thumbnail_DragDrop);
					oPicBox.DragOver += new System.Windows.Forms.DragEventHandler(this.pic_DragOver);
					oPicBox.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.Thumbnail_QueryContinueDrag);
					oPicBox.DoubleClick += new EventHandler(this.Thumbnail_DoubleClick);
					oPicBox.Click += new EventHandler(this.Thumbnail_Click);
					oPicBox.MouseMove += new MouseEventHandler(this.Thumbnail_MouseMove);
					oPicBox.MouseDown += new MouseEventHandler(this.Thumbnail_MouseDown);
					oPicBox.MouseUp += new MouseEventHandler(this.Thumbnail_MouseUp);

					this.pnlThumbnails.Controls.Add(oPicBox);
					// The box is added to the panel and to _Thumbnails together, because its list
					// index sets its position in the panel.
					this._Thumbnails.Add(oPicBox);
					oActBox = oPicBox;
				}

				// Image.FromFile keeps the file open until the image is disposed; a missing or
				// unreadable file throws out of AddImages before the layout is resumed.
				Image thumbnailBitmap = Image.FromFile(key.Path);

				// The opened bitmap is copied so the original can be disposed; the copy stays with
				// the box.
				this.SetThumbnailData(_Thumbnails.IndexOf(oActBox), key, new Bitmap(thumbnailBitmap));
				thumbnailBitmap.Dispose();
				// The box just filled becomes the model whose look the next new box copies.
				oBasePicBox = oActBox;
			}

			this.ResizeThumbnails();
			
			this.pnlThumbnails.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Also called by SelectFirstEmptyImageBox with null event arguments, which are not read.
		/// </summary>
		private void Thumbnail_Click(object sender, System.EventArgs e)
		{
			ActivateThumbnailPictureBox((UltraPictureBox)sender);
		}

		/// <summary>
		/// Resets the previous box to black and paints the given one white. Clicking the active box
		/// again turns it black and then white, so it stays highlighted.
		/// </summary>
		private void ActivateThumbnailPictureBox(UltraPictureBox x_ThumbnailPicturebox)
		{
			if (_ActiveImage != null)
			{
				_ActiveImage.BackColor = Color.FromArgb(0, 0, 0);
				_ActiveImage.BorderAppearance.BackColor = Color.FromArgb(0, 0, 0);
				_ActiveImage.BorderShadowColor = Color.FromArgb(0, 0, 0);
			}

			x_ThumbnailPicturebox.BackColor = Color.White;
			x_ThumbnailPicturebox.BorderAppearance.BackColor = Color.White;
			x_ThumbnailPicturebox.BorderShadowColor = Color.White;

			_ActiveImage = x_ThumbnailPicturebox;
		}

		/// <summary>
		/// Highlights the box and opens the import dialog. The chosen images go into the first
		/// empty boxes or into new ones, which is the clicked box only if it is the first empty
		/// one.
		/// </summary>
		private void Thumbnail_DoubleClick(object sender, System.EventArgs e)
		{
			ActivateThumbnailPictureBox((UltraPictureBox)sender);
			this.SelectImage(true);
		}

		/// <summary>
		/// Shows the active box's metadata text and URL. Both are blanked when no box is active or
		/// its metadata cannot be found.
		/// </summary>
		private void UpdateImageMetaData()
		{
			if (_ActiveImage != null)
			{
				ImageMetaData data = GetImageMetaData(_ActiveImage);
				if (data != null)
				{
					this.lblImageMetadata.Text = data.ToString();
					this.txtUrl.Text = data.Url;
				}
				else
				{
					this.lblImageMetadata.Text = "";
					this.txtUrl.Text = "";
				}
			}
			else
			{
				this.lblImageMetadata.Text = "";
				this.txtUrl.Text = "";
			}
		}

		private void SaveImageItemMappings()
		{
			switch(_ImageMode)
			{
				// Items mode writes stock-item mappings, ItemVariations writes variation mappings,
				// and StockItems or None saves nothing.
				case ImageRelation.Items:
					SaveImageStockItemMappings();
					break;
				case ImageRelation.ItemVariations:
					SaveImageItemVariationMappings();
					break;
			}
		}

		/// <summary>
		/// Replaces every mapping row for _iAppItemId. New rows come from the boxes whose binder
		/// has a data object, in list order; old rows are deleted by item id, and then the new set
		/// is saved. With no such boxes the item ends up with no mapping rows.
		/// </summary>
		private void SaveImageStockItemMappings()
		{
			EntityCollection<StockItemImagesMappingEntity> Mappings = new EntityCollection<StockItemImagesMappingEntity>();

			bool primaryImageSet = false;
			foreach (UltraPictureBox thmbPic in _Thumbnails)
			{
				if (thmbPic.Tag != null && ((ClassDataBinder)thmbPic.Tag).DataObject != null)
				{
					StockItemImagesMappingEntity mapping = new StockItemImagesMappingEntity();

					mapping.ApImageDBID = ((ApImagesEntity)((ClassDataBinder)thmbPic.Tag).DataObject).ApImageId;
					mapping.StockItemDBID = _iAppItemId;
					// This data layer keeps no primary flag: the first mapping saved (list order) is the
					// primary image, so reordering the list changes which image is primary.

					primaryImageSet = true;

					Mappings.Add(mapping);
				}
			}

			// delete old relations
			EntityCollection<StockItemImagesMappingEntity> OldMappings = new EntityCollection<StockItemImagesMappingEntity>();
			// The fetched rows serve only as a count; when there are no old rows, the delete is
			// skipped.
			using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.FetchEntityCollection(OldMappings, new RelationPredicateBucket(StockItemImagesMappingFields.StockItemDBID == _iAppItemId));
			// Deletion uses the item id filter, so the first pass removes every old row; later
			// passes find nothing to delete.
			for (int i = 0; i < OldMappings.Count; i++)
				using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.DeleteEntitiesDirectly(typeof(StockItemImagesMappingEntity), new RelationPredicateBucket(StockItemImagesMappingFields.StockItemDBID == _iAppItemId));

			// save new relations
			using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.SaveEntityCollection(Mappings);
		}

		/// <summary>
		/// Follows the same replace pattern as SaveImageStockItemMappings, against the variation
		/// mapping table keyed by _iAppItemId.
		/// </summary>
		private void SaveImageItemVariationMappings()
		{
			EntityCollection<ItemVariationImagesMappingEntity> Mapping = new EntityCollection<ItemVariationImagesMappingEntity>();

			bool primaryImageSet = false;
			foreach (UltraPictureBox thmbPic in _Thumbnails)
			{
				if (thmbPic.Tag != null && ((ClassDataBinder)thmbPic.Tag).DataObject != null)
				{
					ItemVariationImagesMappingEntity Id = new ItemVariationImagesMappingEntity();

					Id.ImageDBID = ((ApImagesEntity)((ClassDataBinder)thmbPic.Tag).DataObject).ApImageId;
					Id.ItemVariationDBID = _iAppItemId;

					primaryImageSet = true;

					Mapping.Add(Id);
				}
			}

			// delete old relations
			EntityCollection<ItemVariationImagesMappingEntity> ImageItemVariationColl = new EntityCollection<ItemVariationImagesMappingEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.FetchEntityCollection(ImageItemVariationColl, new RelationPredicateBucket(ItemVariationImagesMappingFields.ItemVariationDBID == _iAppItemId));
			for (int i = 0; i < ImageItemVariationColl.Count; i++)
				using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.DeleteEntitiesDirectly(typeof(ItemVariationImagesMappingEntity), new RelationPredicateBucket(ItemVariationImagesMappingFields.ItemVariationDBID == _iAppItemId));

			// save new relations
			using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.SaveEntityCollection(Mapping);
		}

		/// <summary>
		/// Returns the ApImageId of each box whose binder has a data object, in list order, reading
		/// it from that object as a view row.
		/// </summary>
		public ArrayList GetSelectedImageDBIDs()
		{
			ArrayList retVal = new ArrayList();

			foreach (UltraPictureBox pic in _Thumbnails)
			{
				if (pic.Tag != null && ((TypedDataBinderEx)pic.Tag).DataObject != null)
				{
					retVal.Add(((ElviZa.DAL.TypedViewClasses.VwImageInfoWithThumbnailsRow)((TypedDataBinderEx)pic.Tag).DataObject).ApImageId);
				}
			}

			return retVal;
		}

		/// <summary>
		/// Works only on boxes already in _Thumbnails and creates none, so with no boxes the rows
		/// are ignored.
		/// </summary>
		private void InitInternal(VwImageInfoWithThumbnailsTypedView x_Images)
		{
			pnlThumbnails.SuspendLayout();

			foreach (VwImageInfoWithThumbnailsRow row in x_Images)
			{
				UltraPictureBox picBox;
				foreach (UltraPictureBox pic in _Thumbnails)
				{
					if (pic.Tag == null)
					{
						picBox = pic;
						// The binder is made and then dropped at once, so this overload leaves
						// every box empty.
						picBox.Tag = new TypedDataBinderEx(row, picBox, "ImageUrl");

						if (picBox.Tag != null)
						{
							picBox.Tag = null;
						}
					}
				}
			}

			this.pnlThumbnails.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Binds loaded entities to boxes already in _Thumbnails, creating none. Each bound box
		/// gets a thumbnail made from the file found under ImageFolder at the entity's
		/// RelativePath.
		/// </summary>
		private void InitInternal(IEntityCollection2 x_Images)
		{
			pnlThumbnails.SuspendLayout();

			foreach (IEntity2 img in x_Images)
			{
				UltraPictureBox picBox;
								
				foreach (UltraPictureBox pic in _Thumbnails)
				{
					if (pic.Tag == null)
					{
						picBox = pic;
						picBox.Tag = new ClassDataBinder(img, picBox, "ImageUrl");

						Image thumbnailBitmap = Image.FromFile(Path.Combine(ImageFolder, ((ClassDataBinder)picBox.Tag).DataValue("RelativePath").ToString()));
						// resize the image
						thumbnailBitmap = thumbnailBitmap.GetThumbnailImage(ThumbHeight, ThumbWidth, null, new System.IntPtr());

						picBox.Image = new Bitmap(thumbnailBitmap);
						thumbnailBitmap.Dispose();
					}
				}
			}

			this.pnlThumbnails.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void LoadImageItemMappings()
		{
			switch (_ImageMode)
			{
				case ImageRelation.Items:
					LoadImageStockItemMappings();
					break;
				case ImageRelation.ItemVariations:
					LoadImageItemVariationMapping();
					break;
			}
		}

		/// <summary>
		/// Reads the variation's mapping rows, collects their image ids and fetches the view rows
		/// whose ApImageId is among them. With no mapping rows the view fetch is skipped and
		/// _ImagesCount is set to 0.
		/// </summary>
		private void LoadImageItemVariationMapping()
		{
			VwImageInfoWithThumbnailsTypedView imgInfo = new VwImageInfoWithThumbnailsTypedView();
			// The view takes no parameters in this data layer: its rows are those of the images mapped to the variation.
			EntityCollection<ItemVariationImagesMappingEntity> mappings = new EntityCollection<ItemVariationImagesMappingEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.FetchEntityCollection(mappings, new RelationPredicateBucket(ItemVariationImagesMappingFields.ItemVariationDBID == _iAppItemId));
			List<int> imageIds = new List<int>();
			foreach (ItemVariationImagesMappingEntity mapping in mappings) imageIds.Add(mapping.ImageDBID);
			if (imageIds.Count > 0)
				using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.FetchTypedView(imgInfo, new RelationPredicateBucket(VwImageInfoWithThumbnailsFields.ApImageId == imageIds));

			if (imgInfo.Rows.Count > 0)
				InitInternal(imgInfo);
			else
				_ImagesCount = 0;
		}

		/// <summary>
		/// Fetches the image entities joined through the stock-item mapping table and filtered by
		/// _iAppItemId; an empty result sets _ImagesCount to 0 instead of binding.
		/// </summary>
		private void LoadImageStockItemMappings()
		{
			EntityCollection<ApImagesEntity> Images = new EntityCollection<ApImagesEntity>();
			RelationPredicateBucket pe = new RelationPredicateBucket();
			pe.Relations.Add(StockItemImagesMappingEntity.Relations.ApImagesEntityUsingApImageDBID);
			pe.PredicateExpression.Add(StockItemImagesMappingFields.StockItemDBID == _iAppItemId);

			using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.FetchEntityCollection(Images, pe);

			if (Images.Count > 0)
				InitInternal(Images);
			else
				_ImagesCount = 0;
		}

		/// <summary>
		/// Saves each box bound by a ClassDataBinder. The file at RelativePath must load; then GUI
		/// values are copied into the entity, the entity is saved, and the image file is written to
		/// ImageFolder under the entity's id. A box whose Tag is another binder type gives null
		/// from the as-cast and is skipped.
		/// </summary>
		public void Save()
		{
			foreach (UltraPictureBox pic in _Thumbnails)
			{
				if (pic.Tag != null)
				{
					var picDataSource = pic.Tag as ClassDataBinder;

					if (picDataSource != null)
					{
						var entity = (ApImagesEntity)(picDataSource.DataObject as IEntity2);
						
						try
						{
							new ImageFile().Load(new FileInfo((string)picDataSource.DataValue("RelativePath")));
						}
						catch (Exception )
						{	
							// a picture whose file does not load is not saved
							continue;
						}

						picDataSource.FromGui();
						// The true argument refetches the entity after saving, so the ApImageId
						// read below holds the value stored in the database.
						using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.SaveEntity(entity, true);
						
						// save the image to the default image directory
						var imgFile = new ImageFile();
						imgFile.Load(new FileInfo((string)picDataSource.DataValue("RelativePath")));
						// Disposed at once, so only the width and height are kept and the file is
						// released before imgFile.Save.
						using (var img = Image.FromFile(imgFile.ImgPath))
						{
							imgFile.Width = img.Width;
							imgFile.Height = img.Height;
						}
						imgFile.Save(ImageFolder, entity.ApImageId.ToString(), 
							ImageDirectoryEntries);
					}
				}
			}			
			
		}

		/// <summary>
		/// Only stores the list; nothing is shown until Load runs.
		/// </summary>
		public void LoadImages(List<int> x_ImageDBIDs)
		{
			_LoadedImagesDBIDs = x_ImageDBIDs;
		}

		/// <summary>
		/// Sets the image relation and the item id and loads the images.
		/// </summary>
		/// <param name="x_ImageMode"></param>
		/// <param name="x_DBID"></param>
		public void Load(ImageRelation x_ImageMode, int x_DBID)
		{
			// Mode and id are set before Load, so the mapping reads and saves inside it use the
			// new record.
			_ImageMode = x_ImageMode;
			_iAppItemId = x_DBID;
			Load();
		}

      
		/// <summary>
		/// Loads the images whose ids have been set through LoadImages(List[int]).
		/// </summary>
		public void Load()
		{
			// here load the preview images
			{
				// Each id overwrites the same preview, so the last id that loads wins; a failure
				// hides the preview.
				foreach (int iDBID in _LoadedImagesDBIDs)
				{
						try
						{
							// Each id is fetched from the image manager as a preview thumbnail and
							// scaled by ItemImagesData.ToSameRatio to the preview box's client
							// size.
							Image previewBitmap = _ImageMgr.LoadImage(iDBID, ThumbnailType.ThumbnailsPreview);
							previewBitmap = ItemImagesData.ToSameRatio(previewBitmap, imgPreview.ClientRectangle.Width, imgPreview.ClientRectangle.Height);
							imgPreview.Image = new Bitmap(previewBitmap);
							previewBitmap.Dispose();

							imgPreview.Visible = true;
						}
						catch (Exception ex)
						{
							imgPreview.Visible = false;
						}
				}
				// here load the thumbnail images
				try
				{
					if (_LoadedImagesDBIDs.Count > 0)
					{
						// Load creates no boxes. An index past the last box throws inside
						// SetThumbnailData, which shows the error and carries on, so ids beyond
						// the existing boxes are not displayed.
						foreach (int iDBID in _LoadedImagesDBIDs)
						{
							// Thumbnails are filled from _ImagesCount onward, so a second Load
							// call without a reset writes past the earlier images.
							this.SetThumbnailData(this._ImagesCount, _ImageMgr.GetImageFileData(iDBID), _ImageMgr.LoadImage(iDBID, ThumbnailType.Thumbnails));
							_ImagesCount++;
						}
						
						// --SORT--
						// also get the stockitems images mappings mapping
						// here we overwrite the images in pnlThumbnails regarding the order of the mappings!
						if (_ImageMode == ImageRelation.Items)
						{
							using (DataAccessAdapter adapter = new DataAccessAdapter())
							{
								var imgColl = new EntityCollection<StockItemImagesMappingEntity>();
								// The mapping rows are sorted by mapping ID ascending, and this
								// order decides which box each image ends up in.
								adapter.FetchEntityCollection(imgColl, new RelationPredicateBucket(StockItemImagesMappingFields.StockItemDBID == this._iAppItemId), 0, new SortExpression(StockItemImagesMappingFields.ID | SortOperator.Ascending));
								if (imgColl != null)
								{
									// Puts the images in mapping order: the image of mapping i is
									// written into box i, overwriting the load order above.
									for (var i = 0; i < imgColl.Count; i++)
									{
										// Example: mappings for images 7 then 3, with loaded ids
										// [3, 7]. The first pass put 3 in box 0 and 7 in box 1;
										// this pass writes 7 into box 0 and 3 into box 1. An image
										// with no mapping keeps its first-pass box unless another
										// image overwrites it.
										var imgpos = i;
										foreach (var id in _LoadedImagesDBIDs)
										{
											var imgData = _ImageMgr.GetImageFileData(id);
											if (imgData != null)
											{
												if (imgData.Id == imgColl[i].ApImageDBID)
												{
													this.SetThumbnailData(imgpos, imgData, _ImageMgr.LoadImage(id, ThumbnailType.Thumbnails));
												}
											}
										}										
									}
								}
							}
					       }
					}
					else
					{
						_ImagesCount = 0;
					}
				}
				catch (Exception ex)
				{
					// An exception in the thumbnail passes resets _ImagesCount to 0, so the next
					// Load fills from the first box.
					_ImagesCount = 0;
				}
			}
		}

		#endregion Public Methods

		#region Public Properties

		/// <summary>
		/// Read-only access to the manager that Load and GetImageMetaData query.
		/// </summary>
		public ElviZa.BLL.Managers.ImageManager ImageManager
		{
			get { return _ImageMgr; }
		}

		public int AppItemId
		{
			get { return _iAppItemId; }
			set { _iAppItemId = value; }
		}

		/// <summary>
		/// Same flag as IsDirty, read-only.
		/// </summary>
		public bool HasChangedImages
		{
			get { return _IsDirty; }
		}

		/// <summary>
		/// Returns the Image objects of all boxes that show a picture, in list order, whether or
		/// not they are bound.
		/// </summary>
		public ArrayList SelectedImages
		{
			get
			{
				ArrayList retVal = new ArrayList();

				foreach (UltraPictureBox pic in _Thumbnails)
				{
					if (pic.Image != null)
						retVal.Add(pic.Image);
				}

				return retVal;
			}
		}

		/// <summary>
		/// Gives one URL per box whose metadata GetImageMetaData finds. Boxes without metadata are
		/// left out, so list indexes need not match box positions.
		/// </summary>
		public ArrayList SelectedImageUrls
		{
			get
			{
				ArrayList retVal = new ArrayList();

				foreach (UltraPictureBox pic in _Thumbnails)
				{
					ImageMetaData data = GetImageMetaData(pic);
					if (data != null)
						retVal.Add(data.Url);
				}

				return retVal;
			}
		}

		public List<string> SelectedImageRelPaths
		{
			get
			{
				List<string> retVal = new List<string>();

				foreach (UltraPictureBox pic in _Thumbnails)
				{
					ImageMetaData data = GetImageMetaData(pic);
					if (data != null)
						retVal.Add(data.RelPath);
				}

				return retVal;
			}
		}

		/// <summary>
		/// Returns null at the first missing link: no box, no Tag, a Tag that is not a
		/// TypedDataBinderEx, a data object that is not an ApImagesEntity, or no image manager.
		/// Otherwise it asks the manager by ApImageId.
		/// </summary>
		private ImageMetaData GetImageMetaData(UltraPictureBox x_Picbox)
		{
			if (x_Picbox == null || x_Picbox.Tag == null)
				return null;

			var dataBinder = x_Picbox.Tag as TypedDataBinderEx;
			if (dataBinder == null)
				return null;

			var image = dataBinder.DataObject as ApImagesEntity;
			if (image == null || _ImageMgr == null)
				return null;

			return _ImageMgr.GetImageFileData(image.ApImageId);
		}

		#endregion Public Properties

		#region Drag Drop Events Thumbnails
		/// <summary>
		/// Any button press highlights the box; only the left button records a drag box.
		/// </summary>
		private void Thumbnail_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.ActivateThumbnailPictureBox((UltraPictureBox)sender);

			if (e.Button == MouseButtons.Left)
			{
				// remember the area in which a mouse move doesn't start a drag operation
				this.screenOffset = SystemInformation.WorkingArea.Location;
				Point screenPos = ((UltraPictureBox)sender).PointToScreen(new Point(e.X, e.Y));
				// The rectangle is centered on the press point in screen coordinates, so small
				// jitter during a click does not start a drag.
				this._DragBoxFromMouseDown = new Rectangle(new Point(screenPos.X - (SystemInformation.DragSize.Width / 2), screenPos.Y - (SystemInformation.DragSize.Height / 2)), SystemInformation.DragSize);
			}
			else
			{
				this._DragBoxFromMouseDown = Rectangle.Empty;
			}
		}

		private void Thumbnail_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A drag starts only with the left button and Ctrl held, and only once the pointer
			// leaves the drag box set on mouse down.
			if (e.Button == MouseButtons.Left && (Control.ModifierKeys & Keys.Control) > Keys.None && !this._DragBoxFromMouseDown.Contains(((Control)sender).PointToScreen(new Point(e.X, e.Y))))
			{
				UltraPictureBox pic = (UltraPictureBox)sender;
				if (pic.Image != null)
				{
					// DoDragDrop returns only after the drop or cancel. The dragged data is the
					// box's Image, which Thumbnail_DragDrop accepts when it is a Bitmap.
					pic.DoDragDrop(pic.Image, DragDropEffects.All);
				}
			}
		}

		/// <summary>
		/// Swaps image and binder between the active box and the drop target, then saves the
		/// mappings in the new list order. Dropping a box onto itself keeps its binder, gets the
		/// dragged image back and still saves the mappings.
		/// </summary>
		private void Thumbnail_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(Bitmap)))
			{
				if (MsgUtils.IsValidDialogResult(MsgUtils.ShowQuestionMessage("Um ein noch nützlichere Reihenfolge zu definieren? Dadurch werden die Bilder verschoben!")))
				{
					var data = (Bitmap)e.Data.GetData(typeof(Bitmap));

					// The source is taken as the active box, which MouseDown set before the drag
					// started.
					int indexThumbDestbox = _Thumbnails.IndexOf(sender);
					int indexThumbOrigbox = _Thumbnails.IndexOf(_ActiveImage);

					Control pDestParent = (Control)_Thumbnails[indexThumbDestbox];
					Control pOrigParent = (Control)_Thumbnails[indexThumbOrigbox];

					// set new image
					((UltraPictureBox)pOrigParent).Image = (Bitmap)((UltraPictureBox)pDestParent).Image;
					((UltraPictureBox)pDestParent).Image = data;
					// set new imagedata
					TypedDataBinderEx destBinder = (TypedDataBinderEx)((Control)_Thumbnails[indexThumbDestbox]).Tag;
					TypedDataBinderEx origBinder = (TypedDataBinderEx)((Control)_Thumbnails[indexThumbOrigbox]).Tag;
					((Control)_Thumbnails[indexThumbOrigbox]).Tag = destBinder;
					((Control)_Thumbnails[indexThumbDestbox]).Tag = origBinder;

					this.UpdateImageMetaData();

					// Rewrites the mapping rows from the new box order, so the swap is stored at
					// once.
					this.SaveImageItemMappings();
				}
			} 
		}

		/// <summary>
		/// Shows Move while over the active box, which is the drag source, and Copy over any other
		/// box; a drop proceeds with either effect.
		/// </summary>
		private void pic_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;		 
					  
			if (sender.Equals(this._ActiveImage))
			{
				e.Effect = DragDropEffects.Move;
			}
		}

		private void Thumbnail_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			// cancel the drag operation when escape is pressed
			if (e.EscapePressed)
			{
				e.Action = DragAction.Cancel;
			}
		}

		/// <summary>
		/// A release with no modifier keys shows the clicked image in the preview, puts the
		/// binder's data object into the preview's Tag and refreshes the metadata. A release with
		/// Ctrl held, as when dragging, leaves the preview alone.
		/// </summary>
		private void Thumbnail_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (ModifierKeys == Keys.None)
			{
				UltraPictureBox clickedPic = (UltraPictureBox)sender;

				if (clickedPic.Image != null)
				{
					imgPreview.Image = clickedPic.Image;

					if (((TypedDataBinderEx)clickedPic.Tag) != null)
					{
						imgPreview.Tag = ((TypedDataBinderEx)clickedPic.Tag).DataObject;
					}
					else
						imgPreview.Tag = null;

					this.UpdateImageMetaData();
				}
			}
		}
		#endregion Drag Drop Events Thumbnails

		#region Members for public Properties
		/// <summary>
		/// Moves image and Tag from source to destination, emptying the source and overwriting
		/// whatever the destination held, then highlights the destination. A null box on either
		/// side does nothing.
		/// </summary>
		private void MoveThumbnail(UltraPictureBox x_PicSource, UltraPictureBox x_PicDest)
		{
			if (x_PicDest != null && x_PicSource != null)
			{
				if (x_PicSource.Tag != null)
				{
					x_PicDest.Tag = x_PicSource.Tag;
					x_PicSource.Tag = null;
				}
				else
				{
					x_PicDest.Tag = null;
				}

				x_PicDest.Image = x_PicSource.Image;
				x_PicSource.Image = null;
				
				this.ActivateThumbnailPictureBox(x_PicDest);
			}
		}

		/// <summary>
		/// Binds a new image record and picture to the box at x_Index and saves the mappings at
		/// once; errors are shown, not thrown.
		/// </summary>
		private void SetThumbnailData(int x_Index, ImageMetaData x_Data, object x_PreviewImage)
		{
			try
			{
				// An index outside the list throws here and is reported by the outer catch, so
				// nothing is bound.
				UltraPictureBox picBox = (UltraPictureBox)_Thumbnails[x_Index];

				// create Image entity
				var image =
					new ApImagesEntity
					{
					 ApImageId = x_Data.Id,
					 Filename = Path.GetFileName(x_Data.Path),
					 Height = x_Data.Size.Height,
					 Width = x_Data.Size.Width,
					 Size = (int)x_Data.FileSize,
					 RelativePath = x_Data.Path,
					 Url = x_Data.Url
					};

                // create and set data binder
                var dataBinder = new TypedDataBinderEx(image, picBox, "ImageUrl");
				// set preview picture
				picBox.Image = x_PreviewImage;
				// The Tag is set before saving so the new box is part of the mapping set written
				// next. If the save fails, the inner catch reports it and the box stays bound.
				picBox.Tag = dataBinder;
				try
				{
					// save imagemapping
					this.SaveImageItemMappings();
				}
				catch(Exception ex)
				{
					MsgUtils.ShowErrorMessage(ex.ToString());
				}
				
			}
			catch (Exception ex)
			{
				MsgUtils.ShowErrorMessage(ex.ToString());
			}
		}

		/// <summary>
		/// Setting the mode alone loads nothing; Load(mode, id) sets it and loads in one call.
		/// </summary>
		public ImageRelation ImageMode
		{
			get { return _ImageMode; }
			set { _ImageMode = value; }
		}

		public bool IsDirty
		{
			get { return _IsDirty; }
			set { _IsDirty = value; }
		}

		public event EventHandler SelectedImagesChanges;

		/// <summary>
		/// Raises SelectedImagesChanges with empty arguments when it has subscribers.
		/// </summary>
		protected void OnSelectedImagesChanged()
		{
			if (SelectedImagesChanges != null)
			{
				SelectedImagesChanges(this, EventArgs.Empty);
			}
		}
		#endregion Members for public Properties
	}



	#endregion class ItemImages
}
