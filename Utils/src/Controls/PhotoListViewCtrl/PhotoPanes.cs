/*
 * Defines the event-argument types for the side panes and the two panes themselves. PhotoActions
 * lays out four sliders, a crop check box, four crop number boxes and Apply and Undo buttons in a
 * top-down scrolling flow panel, and turns user changes into its events. Its _Setting flag
 * silences the slider and crop-box events while code sets their values. PhotoDetails shows a
 * photo's file name, pixel size and caption, and its Save writes a changed caption back into the
 * photo and reports it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// The photo list's side panes as ElviZa's DetailsPane (and PictureListPane) call them: PhotoActions, the picture
// adjustments (contrast, brightness, gamma, saturation), the crop switch and rectangle and the apply/undo commands;
// PhotoDetails, the picture's file data and its caption.
namespace Utils.Controls.PhotoListViewCtrl
{
	public delegate void PhotoMetadataChangedEventHandler(object sender, PhotoMetadataChangedEventArgs e);
	public delegate void CropModeChangedEventHandler(object sender, CropModeChangedEventArgs e);
	public delegate void ActionEventHandler(object sender, ActionEventArgs e);
	public delegate void CommandButtonClickedEventHandler(object sender, CommandButtonClickedEventArgs e);
	public delegate void CropSettingsChangedEventHandler(object sender, CropSettingsChangedEventArgs e);

	/// <summary>A photo whose caption was changed.</summary>
	public class PhotoMetadataChangedEventArgs : EventArgs
	{
		public PhotoMetadataChangedEventArgs(Photo x_Photo) { Photo = x_Photo; }
		public Photo Photo { get; }
	}

	/// <summary>Cropping was switched on or off.</summary>
	public class CropModeChangedEventArgs : EventArgs
	{
		public CropModeChangedEventArgs(bool x_CropMode) { CropMode = x_CropMode; }
		public bool CropMode { get; }
	}

	/// <summary>An adjustment (the name of its slider: Contrast, Brightness, Gamma, Saturation) set to a value.</summary>
	public class ActionEventArgs : EventArgs
	{
		public ActionEventArgs(string x_Action, int x_Value) { Action = x_Action; Value = x_Value; }
		public string Action { get; }
		public int Value { get; }
	}

	/// <summary>A command button (Apply, Undo) was clicked.</summary>
	public class CommandButtonClickedEventArgs : EventArgs
	{
		public CommandButtonClickedEventArgs(string x_Command) { Command = x_Command; }
		public string Command { get; }
	}

	/// <summary>The crop rectangle was edited.</summary>
	public class CropSettingsChangedEventArgs : EventArgs
	{
		public CropSettingsChangedEventArgs(Rectangle x_CropBounds) { CropBounds = x_CropBounds; }
		public Rectangle CropBounds { get; }
	}

	/// <summary>The adjustments of the shown picture; the apply/undo buttons are enabled while it has unsaved changes.</summary>
	public class PhotoActions : UserControl
	{
		private readonly TrackBar _Contrast, _Brightness, _Gamma, _Saturation;
		private readonly CheckBox _Crop;
		private readonly NumericUpDown _CropX, _CropY, _CropWidth, _CropHeight;
		private readonly Button _Apply, _Undo;
		/// <summary>
		/// True while code (Set or ChangeCropData) writes slider or crop-box values, so their
		/// ValueChanged handlers do not report them as user edits; both callers reset it in finally
		/// so an exception cannot leave the events silenced.
		/// </summary>
		private bool _Setting;

		public PhotoActions()
		{
			FlowLayoutPanel p_Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
			_Contrast = Slider(p_Panel, "Contrast");
			_Brightness = Slider(p_Panel, "Brightness");
			_Gamma = Slider(p_Panel, "Gamma");
			_Saturation = Slider(p_Panel, "Saturation");
			_Crop = new CheckBox { Name = "chkCrop" };
			// Raised on every change of Checked, including one made from code, because this
			// handler does not check _Setting.
			_Crop.CheckedChanged += (s, e) => CropModeChanged?.Invoke(this, new CropModeChangedEventArgs(_Crop.Checked));
			p_Panel.Controls.Add(_Crop);
			_CropX = CropBox(p_Panel, "numCropX");
			_CropY = CropBox(p_Panel, "numCropY");
			_CropWidth = CropBox(p_Panel, "numCropWidth");
			_CropHeight = CropBox(p_Panel, "numCropHeight");
			_Apply = Command(p_Panel, "Apply");
			_Undo = Command(p_Panel, "Undo");
			// The buttons start disabled because no picture has been edited yet.
			EnableCommandButtons(false);
			Controls.Add(p_Panel);
			Height = 260;
		}

		public event CropModeChangedEventHandler CropModeChanged;
		public event ActionEventHandler Action;
		public event CommandButtonClickedEventHandler ActionCommand;
		public event CropSettingsChangedEventHandler CropSettingsChanged;

		public Image HeaderImage { get; set; }

		public int Contrast { get { return _Contrast.Value; } set { Set(_Contrast, value); } }
		public int Brightness { get { return _Brightness.Value; } set { Set(_Brightness, value); } }
		public int Gamma { get { return _Gamma.Value; } set { Set(_Gamma, value); } }
		public int Saturation { get { return _Saturation.Value; } set { Set(_Saturation, value); } }

		public void EnableCommandButtons(bool x_PhotoDirty)
		{
			_Apply.Enabled = _Undo.Enabled = x_PhotoDirty;
		}

		/// <summary>Shows the crop rectangle (in the picture's own size), limited to the new size.</summary>
		public void ChangeCropData(Size x_OrgSize, Size x_NewSize, Rectangle x_CropBounds)
		{
			_Setting = true;
			try
			{
				// Each axis gets the larger of the two sizes as its maximum, so coordinates of
				// either size fit; original 800x600 and new 600x800 give 800 for X/Width and 800
				// for Y/Height. The maximums are set before the values because NumericUpDown
				// rejects a value above its Maximum.
				_CropX.Maximum = _CropWidth.Maximum = Math.Max(x_OrgSize.Width, x_NewSize.Width);
				_CropY.Maximum = _CropHeight.Maximum = Math.Max(x_OrgSize.Height, x_NewSize.Height);
				// Each value is clamped to 0..Maximum, since NumericUpDown.Value throws outside
				// its range; an X of -5 shows 0, and a width of 900 against a maximum of 800 shows
				// 800.
				_CropX.Value = Math.Max(0, Math.Min(x_CropBounds.X, (int)_CropX.Maximum));
				_CropY.Value = Math.Max(0, Math.Min(x_CropBounds.Y, (int)_CropY.Maximum));
				_CropWidth.Value = Math.Max(0, Math.Min(x_CropBounds.Width, (int)_CropWidth.Maximum));
				_CropHeight.Value = Math.Max(0, Math.Min(x_CropBounds.Height, (int)_CropHeight.Maximum));
			}
			finally { _Setting = false; }
		}

		private TrackBar Slider(Control x_Panel, string x_Action)
		{
			// The slider is named "trk" plus the adjustment name, and that same name is what
			// ActionEventArgs carries, so listeners tell the sliders apart by it.
			TrackBar p_Bar = new TrackBar { Name = "trk" + x_Action, Minimum = -100, Maximum = 100, TickFrequency = 10, Width = 280 };
			// The lambda captures this slider and its name, so each slider reports only its own
			// value.
			p_Bar.ValueChanged += (s, e) => { if (!_Setting) Action?.Invoke(this, new ActionEventArgs(x_Action, p_Bar.Value)); };
			x_Panel.Controls.Add(p_Bar);
			return p_Bar;
		}

		private NumericUpDown CropBox(Control x_Panel, string x_Name)
		{
			NumericUpDown p_Box = new NumericUpDown { Name = x_Name, Maximum = 100000 };
			p_Box.ValueChanged += (s, e) =>
			{
				// A change in any one box reports the whole rectangle, read from all four boxes.
				if (!_Setting)
					CropSettingsChanged?.Invoke(this, new CropSettingsChangedEventArgs(new Rectangle((int)_CropX.Value, (int)_CropY.Value, (int)_CropWidth.Value, (int)_CropHeight.Value)));
			};
			x_Panel.Controls.Add(p_Box);
			return p_Box;
		}

		private Button Command(Control x_Panel, string x_Command)
		{
			Button p_Button = new Button { Name = "btn" + x_Command };
			p_Button.Click += (s, e) => ActionCommand?.Invoke(this, new CommandButtonClickedEventArgs(x_Command));
			x_Panel.Controls.Add(p_Button);
			return p_Button;
		}

		private void Set(TrackBar x_Bar, int x_Value)
		{
			_Setting = true;
			// The value is clamped into the slider's range because TrackBar.Value throws outside
			// it; 150 becomes 100, and no Action event follows.
			try { x_Bar.Value = Math.Max(x_Bar.Minimum, Math.Min(x_Bar.Maximum, x_Value)); }
			finally { _Setting = false; }
		}
	}

	/// <summary>The shown picture's file, size and caption; Save writes the edited caption into the photo.</summary>
	public class PhotoDetails : UserControl
	{
		private readonly Label _File;
		private readonly TextBox _Caption;
		private readonly Button _Close;
		private Photo _Photo;

		public PhotoDetails()
		{
			_File = new Label { Name = "lblFile", Dock = DockStyle.Top, Height = 36 };
			_Caption = new TextBox { Name = "txtCaption", Dock = DockStyle.Top };
			_Close = new Button { Name = "btnClose", Dock = DockStyle.Bottom };
			_Close.Click += (s, e) => HidePropertiesPane?.Invoke(this, EventArgs.Empty);
			// The caption is added before the file label because WinForms docks the later-added
			// controls first, which puts the label on top and the caption beneath it.
			Controls.Add(_Caption);
			Controls.Add(_File);
			Controls.Add(_Close);
			Height = 110;
		}

		public event EventHandler HidePropertiesPane;
		public event PhotoMetadataChangedEventHandler PhotoMetadataChanged;

		public Image HeaderImage { get; set; }

		public void UpdateMetadata(Photo x_Photo)
		{
			_Photo = x_Photo;
			// A null photo clears both the caption and the file line.
			_Caption.Text = x_Photo?.Text ?? "";
			Image p_Image = x_Photo?.Image;
			// This produces for example "a.jpg 800 x 600", or just the file name when there is no
			// picture. Reading Image loads the file on first use.
			_File.Text = x_Photo == null ? "" : System.IO.Path.GetFileName(x_Photo.FilePath) + (p_Image == null ? "" : " " + p_Image.Width + " x " + p_Image.Height);
		}

		/// <summary>Writes a changed caption into the photo and reports it; nothing happens without a photo or a change.</summary>
		public void Save()
		{
			// Comparing against the photo's current text means an unchanged caption raises no
			// PhotoMetadataChanged event.
			if (_Photo == null || _Photo.Text == _Caption.Text)
				return;
			_Photo.Text = _Caption.Text;
			PhotoMetadataChanged?.Invoke(this, new PhotoMetadataChangedEventArgs(_Photo));
		}
	}
}
