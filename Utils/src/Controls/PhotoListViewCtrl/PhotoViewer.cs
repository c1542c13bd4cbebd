using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

// The editing viewer of the photo list as ElviZa's PictureListPane calls it: it shows the current picture and applies
// the picture commands (rotations, reset, crop data) to it with an undo stack.
namespace Utils.Controls.PhotoListViewCtrl
{
	public delegate void CropDataChangedEventHandler(object sender, CropDataChangedEventArgs e);

	/// <summary>The crop data of the shown picture changed.</summary>
	public class CropDataChangedEventArgs : EventArgs { }

	/// <summary>How the viewer sizes the picture: Fit shrinks it into the viewer, FullFit also enlarges it to it.</summary>
	public enum PhotoSizeMode
	{
		Fit,
		FullFit
	}

	/// <summary>What a command applies to; actions of the Thumbnail context go to the viewer alone.</summary>
	public enum ActionContextType
	{
		Thumbnail = 1
	}

	/// <summary>One picture command: its id, its context and a value it carries (a rotation carries its reverse).</summary>
	public class ActionItem
	{
		protected ActionItem(string x_Id) { Id = x_Id; }

		public string Id { get; }
		public ActionContextType ContextType { get; protected set; }
		public object Tag { get; protected set; }
	}

	/// <summary>The viewer's picture commands.</summary>
	public class PhotoAction : ActionItem
	{
		public static readonly PhotoAction de_RotateLeft = new PhotoAction("de_RotateLeft", RotateFlipType.Rotate270FlipNone, null);
		public static readonly PhotoAction de_RotateRight = new PhotoAction("de_RotateRight", RotateFlipType.Rotate90FlipNone, null);
		public static readonly PhotoAction RotateLeft = new PhotoAction("RotateLeft", RotateFlipType.Rotate270FlipNone, de_RotateRight);
		public static readonly PhotoAction RotateRight = new PhotoAction("RotateRight", RotateFlipType.Rotate90FlipNone, de_RotateLeft);
		public static readonly PhotoAction AssignWatermark = new PhotoAction("AssignWatermark", RotateFlipType.RotateNoneFlipNone, null);
		public static readonly PhotoAction ResetData = new PhotoAction("ResetData", RotateFlipType.RotateNoneFlipNone, null);
		public static readonly PhotoAction ClearCropData = new PhotoAction("ClearCropData", RotateFlipType.RotateNoneFlipNone, null);
		public static readonly PhotoAction DeleteCropData = new PhotoAction("DeleteCropData", RotateFlipType.RotateNoneFlipNone, null);

		private PhotoAction(string x_Id, RotateFlipType x_Rotation, PhotoAction x_Reverse) : base(x_Id)
		{
			Rotation = x_Rotation;
			Tag = x_Reverse;
		}

		/// <summary>The turn the command gives the picture; RotateNoneFlipNone for the others.</summary>
		internal RotateFlipType Rotation { get; }

		internal static PhotoAction[] All { get { return new[] { de_RotateLeft, de_RotateRight, RotateLeft, RotateRight, AssignWatermark, ResetData, ClearCropData, DeleteCropData }; } }
	}

	/// <summary>A value of the picture's information with its unsaved-change flag.</summary>
	public class PhotoInfoValue
	{
		private string _Value;

		public string Value
		{
			get { return _Value; }
			set { _Value = value; Dirty = true; }
		}

		public bool Dirty { get; private set; }
	}

	/// <summary>The information of the shown picture: its name and whether the picture has unsaved edits.</summary>
	public class PhotoInfo
	{
		public PhotoInfoValue Name { get; } = new PhotoInfoValue();
		public bool Dirty { get; internal set; }
	}

	/// <summary>
	/// Shows the current picture, sized by SizeMode, and applies the picture commands to it; each applied command goes
	/// on the undo stack until the edit is discarded.
	/// </summary>
	public class PhotoViewer : Control
	{
		private readonly Stack<ActionItem> _Undo = new Stack<ActionItem>();
		private readonly Dictionary<string, ActionItem> _Commands = new Dictionary<string, ActionItem>();
		private PhotoSizeMode _SizeMode;

		public event CropDataChangedEventHandler CropDataChanged;

		public PhotoViewer()
		{
			DoubleBuffered = true;
			foreach (PhotoAction action in PhotoAction.All)
				_Commands[action.Id] = action;
			Info = new PhotoInfo();
		}

		public PhotoSizeMode SizeMode
		{
			get { return _SizeMode; }
			set { _SizeMode = value; Invalidate(); }
		}

		public PhotoInfo Info { get; private set; }
		public PhotoInfo InfoEx { get { return Info; } }
		public bool CropMode { get; set; }
		public bool ForceCropAspectRatio4To3 { get; set; }

		/// <summary>True while the picture is locked: its commands apply to the list's thumbnails too.</summary>
		public bool PhotoLocked { get; private set; }

		/// <summary>The picture with the applied commands; null while none is shown.</summary>
		public Bitmap Image { get; private set; }

		/// <summary>The viewer's commands by their id.</summary>
		public IDictionary<string, ActionItem> PhotoCommands { get { return _Commands; } }

		/// <summary>Applies the command of that id, if the viewer has one.</summary>
		public bool ApplyCommand(string x_Id)
		{
			ActionItem actionItem;
			return _Commands.TryGetValue(x_Id, out actionItem) && ApplyCommand(actionItem);
		}

		/// <summary>
		/// Applies the command to the shown picture: a rotation turns it, the crop commands drop the crop data, a reset
		/// discards the edit; false while no picture is shown.
		/// </summary>
		public bool ApplyCommand(ActionItem x_ActionItem)
		{
			if (Image == null)
				return false;

			if (x_ActionItem == PhotoAction.ResetData)
			{
				DiscardEdit();
				return true;
			}
			if (x_ActionItem == PhotoAction.ClearCropData || x_ActionItem == PhotoAction.DeleteCropData)
			{
				CropDataChanged?.Invoke(this, new CropDataChangedEventArgs());
				return true;
			}

			ApplyActionToPhoto(Image, x_ActionItem);
			_Undo.Push(x_ActionItem);
			Info.Dirty = true;
			Invalidate();
			return true;
		}

		/// <summary>Takes the last applied command back (its reverse is applied) and returns it; null when none is left.</summary>
		public ActionItem Undo()
		{
			if (_Undo.Count == 0)
				return null;

			ActionItem actionItem = _Undo.Pop();
			ActionItem reverse = actionItem.Tag as ActionItem;
			if (reverse != null)
				ApplyActionToPhoto(Image, reverse);
			Info.Dirty = _Undo.Count > 0;
			Invalidate();
			return actionItem;
		}

		/// <summary>Turns the given picture as the command says.</summary>
		public void ApplyActionToPhoto(System.Drawing.Image x_Image, ActionItem x_ActionItem)
		{
			PhotoAction action = x_ActionItem as PhotoAction;
			if (x_Image != null && action != null && action.Rotation != RotateFlipType.RotateNoneFlipNone)
				x_Image.RotateFlip(action.Rotation);
		}

		/// <summary>Drops the edit: every applied command is taken back.</summary>
		public void DiscardEdit()
		{
			while (_Undo.Count > 0)
				Undo();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Image == null || Image.Width == 0 || Image.Height == 0)
				return;

			float scale = Math.Min((float)ClientSize.Width / Image.Width, (float)ClientSize.Height / Image.Height);
			if (SizeMode == PhotoSizeMode.Fit)
				scale = Math.Min(1F, scale);
			int w = (int)(Image.Width * scale), h = (int)(Image.Height * scale);
			e.Graphics.DrawImage(Image, (ClientSize.Width - w) / 2, (ClientSize.Height - h) / 2, w, h);
		}
	}
}
