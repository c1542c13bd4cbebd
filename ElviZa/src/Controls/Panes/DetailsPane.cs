using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Utils.Imaging;
using Utils.Controls.PhotoListViewCtrl;

namespace ElviZa.Controls.Panes
	{
	public partial class DetailsPane : System.Windows.Forms.UserControl
		{
			public event PhotoMetadataChangedEventHandler PhotoMetadataChanged;
			public event CropModeChangedEventHandler CropModeChanged;
			public event ActionEventHandler Action;
			public event CommandButtonClickedEventHandler CommandButtonClicked;

			private Utils.Controls.PhotoListViewCtrl.PhotoActions photoActions;
			private PhotoDetails photoDetails;
			private DetailsMode _mode = DetailsMode.None;
			private System.Windows.Forms.Panel pnlContent;

			/// <summary>
			/// Matches the width set by MaximumSize in InitializeComponent; change both together.
			/// </summary>
			public const int MaximumWidth = 312;

			public DetailsPane()
			{
				InitializeComponent();
			}

			private void photoDetails_HidePropertiesPane(object sender, System.EventArgs e)
			{
				OnHideDetailsPane(e);
			}

			/// <summary>
			/// Gets/sets the mode of photo details control.
			/// </summary>
			/// <value>The mode.</value>
			[Browsable(false)]
			public DetailsMode Mode
			{
				get { return _mode; }
				set { _mode = value; }
			}

			#region InitializeComponent
			/// <summary>
			/// The actions panel starts disabled and is enabled in its Load handler, so its events
			/// cannot fire before it has loaded.
			/// </summary>
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailsPane));
				this.photoActions = new Utils.Controls.PhotoListViewCtrl.PhotoActions();
				this.pnlContent = new System.Windows.Forms.Panel();
				this.photoDetails = new PhotoDetails();
				this.pnlContent.SuspendLayout();
				this.SuspendLayout();
				//
				// photoActions
				//

				this.photoActions.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(245)), ((System.Byte)(239)));
				this.photoActions.Dock = System.Windows.Forms.DockStyle.Top;
				this.photoActions.HeaderImage = ((System.Drawing.Image)(resources.GetObject("photoActions.HeaderImage")));
				this.photoActions.Location = new System.Drawing.Point(0, 0);
				this.photoActions.Name = "photoActions";
				this.photoActions.TabIndex = 1;
				this.photoActions.Enabled = false;

				this.photoActions.CropModeChanged += new Utils.Controls.PhotoListViewCtrl.CropModeChangedEventHandler(this.photoActions_CropModeChanged);
				this.photoActions.Action += new Utils.Controls.PhotoListViewCtrl.ActionEventHandler(this.photoActions_Action);
				this.photoActions.ActionCommand += new Utils.Controls.PhotoListViewCtrl.CommandButtonClickedEventHandler(this.photoActions_ActionCommand);
				this.photoActions.CropSettingsChanged += new Utils.Controls.PhotoListViewCtrl.CropSettingsChangedEventHandler(this.photoActions_CropSettingsChanged);
				this.photoActions.Load += new System.EventHandler(this.photoActions_Load);

				//
				// pnlContent
				//
				this.pnlContent.Controls.Add(this.photoDetails);
				this.pnlContent.Controls.Add(this.photoActions);
				this.pnlContent.Dock = DockStyle.Fill;

				//
				// photoDetails
				//
				this.photoDetails.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(245)), ((System.Byte)(239)));
				this.photoDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.photoDetails.HeaderImage = ((System.Drawing.Image)(resources.GetObject("photoDetails.HeaderImage")));
				this.photoDetails.Location = new System.Drawing.Point(0, 263);
				this.photoDetails.Name = "photoDetails";
				this.photoDetails.TabIndex = 2;
				this.photoDetails.HidePropertiesPane += new System.EventHandler(this.photoDetails_HidePropertiesPane);
				this.photoDetails.PhotoMetadataChanged += new Utils.Controls.PhotoListViewCtrl.PhotoMetadataChangedEventHandler(this.photoDetails_PhotoMetadataChanged);
				//
				// userControl1
				//
				this.Controls.Add(this.pnlContent);
				this.MaximumSize = new Size(312,0);
				this.Name = "userControl1";
				this.Size = new System.Drawing.Size(312, 376);
				this.pnlContent.ResumeLayout(false);
				this.ResumeLayout(false);
			}
			#endregion

			/// <summary>
			/// Sets the action values.
			/// </summary>
			/// <param name="contrast">The contrast.</param>
			/// <param name="brightness">The brightness.</param>
			/// <param name="gamma">The gamma.</param>
			/// <param name="saturation">The saturation.</param>
			public void SetActionValues(int contrast, int brightness, int gamma, int saturation)
			{
				this.photoActions.Contrast = contrast;
				this.photoActions.Brightness = brightness;
				this.photoActions.Gamma = gamma;
				this.photoActions.Saturation = saturation;
			}

			/// <summary>
			/// Enables the command buttons.
			/// </summary>
			/// <param name="photoDirty">if set to <c>true</c> [enabled].</param>
			public void EnableCommandButtons(bool photoDirty)
			{
				this.photoActions.EnableCommandButtons(photoDirty);
			}

			/// <summary>
			/// Changes cropdata.
			/// </summary>
			/// <param name="orgSize">Size of the org.</param>
			/// <param name="newSize">Size of the new.</param>
			/// <param name="cropBounds">The crop bounds.</param>
			public void CropDataChanged(Size orgSize, Size newSize, Rectangle cropBounds)
			{
				this.photoActions.ChangeCropData(orgSize, newSize, cropBounds);
			}

			/// <summary>
			/// Updates the metadata in details pane.
			/// </summary>
			/// <param name="photo">The photo.</param>
			public void UpdateMetadata(Photo photo)
			{
				this.photoDetails.UpdateMetadata(photo);
			}

			/// <summary>
			/// Saves this instance.
			/// </summary>
			public void Save()
			{
				this.photoDetails.Save();
			}

			/// <summary>
			/// Called when [crop mode changed].
			/// </summary>
			/// <param name="sender">The sender.</param>
			/// <param name="e">An instance of CropModeChangedEventArgs.</param>
			private void photoActions_CropModeChanged(object sender, CropModeChangedEventArgs e)
			{
				// Each handler passes the event arguments on unchanged but makes this pane the
				// sender, so subscribers never see the inner control.
				if (this.CropModeChanged != null)
				{
					this.CropModeChanged(this, e);
				}
			}

			/// <summary>
			/// Called when [action].
			/// </summary>
			/// <param name="sender">The sender.</param>
			/// <param name="e">An instance of ActionEventArgs.</param>
			private void photoActions_Action(object sender, ActionEventArgs e)
			{
				if (this.Action != null)
				{
					this.Action(this, e);
				}
			}

			/// <summary>
			/// Called when [action command].
			/// </summary>
			/// <param name="sender">The sender.</param>
			/// <param name="e">An instance of CommandButtonClickedEventArgs.</param>
			private void photoActions_ActionCommand(object sender, CommandButtonClickedEventArgs e)
			{
				if (this.CommandButtonClicked != null)
				{
					this.CommandButtonClicked(this, e);
				}
			}

			/// <summary>
			/// Called when [photo metadata changed].
			/// </summary>
			/// <param name="sender">The sender.</param>
			/// <param name="e">An instance of PhotoMetadataChangedEventArgs.</param>
			private void photoDetails_PhotoMetadataChanged(object sender, PhotoMetadataChangedEventArgs e)
			{
				if (this.PhotoMetadataChanged != null)
				{
					this.PhotoMetadataChanged(this, e);
				}
			}

			/// <summary>
			/// Sets the photo list.
			/// </summary>
			/// <param name="photo">The photo.</param>
			public void SetPhotoList(Photo photo)
			{
			}

			/// <summary>
			/// Sets the photo list.
			/// </summary>
			/// <param name="photos">The photos.</param>
			public void SetPhotoList(Photo[] photos)
			{
			}

			/// <summary>
			/// Occurs when [changed crop settings].
			/// </summary>
			public event CropSettingsChangedEventHandler CropSettingsChanged;

			/// <summary>
			/// Raises the <see cref="E:CropSettingsChanged"/> event.
			/// </summary>
			/// <param name="e">The <see cref="CropSettingsChangedEventArgs"/> instance containing the event data.</param>
			protected virtual void OnCropSettingsChanged(CropSettingsChangedEventArgs e)
			{
				if (CropSettingsChanged != null)
				{
					CropSettingsChanged(this, e);
				}
			}

			private void photoActions_CropSettingsChanged(object sender, CropSettingsChangedEventArgs args)
			{
				OnCropSettingsChanged(args);
			}

			private void photoActions_Load(object sender, EventArgs e)
			{
				photoActions.Enabled = true;
			}

			private class Consts
			{
				public Consts()
				{
				}
			}

			#region Close Pane Event Handler
			/// <summary>
			/// The explicit add and remove accessors store handlers in this field so that
			/// OnHideDetailsPane can raise the event through a local copy.
			/// </summary>
			private EventHandler<System.EventArgs> HideDetailsPaneEventHandlerDelegate;

			public event EventHandler<System.EventArgs> HideDetailsPane
			{
				add { HideDetailsPaneEventHandlerDelegate += value; }
				remove { HideDetailsPaneEventHandlerDelegate -= value; }
			}

			protected virtual void OnHideDetailsPane(System.EventArgs e)
			{
				EventHandler<System.EventArgs> handler = HideDetailsPaneEventHandlerDelegate;
				if (handler != null)
				{
					handler(this, e);
				}
			}
			#endregion
		}
	}
