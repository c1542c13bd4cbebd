// Stand-in for the Infragistics WinForms suite (editors: Infragistics.Win.UltraWinEditors and the
// editor buttons of Infragistics.Win): only the members this project calls, as plain WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public class EditorButtonBase
	{
		public string Key { get; set; }
		public bool Visible { get; set; } = true;
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public object Tag { get; set; }
	}

	public class EditorButton : EditorButtonBase
	{
		public const int DropDownButton = 1;
		public EditorButton() { }
		public EditorButton(string key) { Key = key; }
		public string Text { get; set; }
		public int Width { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
	}

	/// <summary>The buttons on one side of an editor; each is shown as a WinForms button docked on that side.</summary>
	public class EditorButtonsCollection : List<EditorButtonBase>
	{
		Control _Host;
		DockStyle _Side;
		Action<EditorButtonBase> _Click;
		readonly List<Button> _Shown = new List<Button>();
		internal EditorButtonsCollection(Control host, DockStyle side, Action<EditorButtonBase> click) { _Host = host; _Side = side; _Click = click; }
		public EditorButtonBase this[string key] { get { return Find(b => b.Key == key); } }
		public new void Add(EditorButtonBase button) { base.Add(button); Show(); }
		public new void AddRange(IEnumerable<EditorButtonBase> buttons) { base.AddRange(buttons); Show(); }
		public new void Clear() { base.Clear(); Show(); }
		public new bool Remove(EditorButtonBase button) { bool r = base.Remove(button); Show(); return r; }
		public bool Exists(string key) { return this[key] != null; }
		/// <summary>
		/// Each button is a plain WinForms Button docked inside the host control; only Visible,
		/// Width, Text and an appearance image are honoured, and ButtonStyle and other appearance
		/// settings are ignored, unlike the suite's editors, which draw their buttons as part of
		/// the editor.
		/// </summary>
		void Show()
		{
			if (_Host == null) return;
			foreach (var b in _Shown) { _Host.Controls.Remove(b); b.Dispose(); }
			_Shown.Clear();
			foreach (var eb in this)
			{
				if (!eb.Visible) continue;
				var btn = new Button { Dock = _Side, Width = (eb as EditorButton)?.Width > 0 ? ((EditorButton)eb).Width : 22, Text = (eb as EditorButton)?.Text, Cursor = Cursors.Default, TabStop = false };
				if (eb.Appearance?.Image is Image img) btn.Image = img;
				var target = eb;
				btn.Click += delegate { _Click?.Invoke(target); };
				_Shown.Add(btn);
				_Host.Controls.Add(btn);
			}
		}
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	public enum EditorSelectionType { Default, All, None }
	public enum CheckStyle { Default, CheckBox, Standalone }
	public enum ScaleImage { Never, Always }
	public enum RowLayoutStyle { Default, MultiLine, FixedNumberOfRows }
	public enum ColumnWidthStyle { Default, WidestItem }
	public enum UltraComboAutoSizeMode { Default, None, DisplayItems }
	/// <summary>Check states named as the editors name them.</summary>
	public static class CheckedState
	{
		public const CheckState Checked = CheckState.Checked;
		public const CheckState Unchecked = CheckState.Unchecked;
		public const CheckState Indeterminate = CheckState.Indeterminate;
	}
	/// <summary>Picture sizing named as the editors name it.</summary>
	public static class PictureBoxSizeMode
	{
		public const System.Windows.Forms.PictureBoxSizeMode Zoom = System.Windows.Forms.PictureBoxSizeMode.Zoom;
	}

	public class EditorButton : Infragistics.Win.EditorButton
	{
		public EditorButton() { }
		public EditorButton(string key) : base(key) { }
	}

	public class EditorButtonEventArgs : EventArgs
	{
		public EditorButtonEventArgs(EditorButtonBase button, object context) { Button = button; Context = context; }
		public EditorButtonBase Button { get; }
		public object Context { get; }
	}
	public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

	/// <summary>An editor with buttons at its sides.</summary>
	public interface EditorButtonControlBase
	{
		EditorButtonsCollection ButtonsLeft { get; }
		EditorButtonsCollection ButtonsRight { get; }
	}

	public class UltraTextEditor : TextBox, EditorButtonControlBase, ISupportInitialize
	{
		public UltraTextEditor()
		{
			ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right, OnButtonClick);
			ButtonsLeft = new EditorButtonsCollection(this, DockStyle.Left, OnButtonClick);
		}
		void OnButtonClick(EditorButtonBase b) { EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b, null)); }
		public EditorButtonsCollection ButtonsRight { get; }
		public EditorButtonsCollection ButtonsLeft { get; }
		public new UIElementBorderStyle BorderStyle { get { return _BorderStyle; } set { _BorderStyle = value; base.BorderStyle = Borders.ToWinForms(value); } }
		UIElementBorderStyle _BorderStyle;
		public event EditorButtonEventHandler EditorButtonClick;
		public event EventHandler ValueChanged;
		public event EventHandler AfterEnterEditMode;
		public event EventHandler AfterExitEditMode;
		public event CancelEventHandler BeforeEnterEditMode;
		AppearanceBase _Appearance;
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		public object Value { get { return Text; } set { Text = value == null || value is DBNull ? "" : value.ToString(); } }
		public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
		public int NonAutoSizeHeight { get; set; }
		public bool ShowOverflowIndicator { get; set; }
		public string ToolTipText { get; set; }
		public EditorSelectionType SelectionType { get; set; }
		public bool SelectOnEntry { get; set; }
		/// <summary>
		/// Kept but never shown: an empty editor here shows no text, whereas the suite's editor
		/// displays NullText while it has no value.
		/// </summary>
		public string NullText { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }
		protected override void OnEnter(EventArgs e)
		{
			var c = new CancelEventArgs();
			BeforeEnterEditMode?.Invoke(this, c);
			base.OnEnter(e);
			if (SelectOnEntry || SelectionType == EditorSelectionType.All) SelectAll();
			AfterEnterEditMode?.Invoke(this, e);
		}
		protected override void OnLeave(EventArgs e) { base.OnLeave(e); AfterExitEditMode?.Invoke(this, e); }
	}

	/// <summary>A combo box of value list items: each item keeps a value and shows a text.</summary>
	public class UltraComboEditor : ComboBox, EditorButtonControlBase, ISupportInitialize
	{
		public UltraComboEditor()
		{
			Items = new ValueListItemsCollection();
			Items.Changed += delegate { SyncItems(); };
			ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right, OnButtonClick);
			ButtonsLeft = new EditorButtonsCollection(this, DockStyle.Left, OnButtonClick);
			base.DropDownStyle = ComboBoxStyle.DropDown;
		}
		// The editor takes a transparent back colour (the designer sets one), as the suite's editors
		// do; the combo box underneath shows its parent's colour then.
		System.Drawing.Color _BackColor = System.Drawing.Color.Empty;
		public override System.Drawing.Color BackColor
		{
			get { return !_BackColor.IsEmpty && _BackColor.A < 255 ? _BackColor : base.BackColor; }
			set
			{
				_BackColor = value;
				base.BackColor = !value.IsEmpty && value.A < 255 ? (Parent != null && Parent.BackColor.A == 255 ? Parent.BackColor : System.Drawing.SystemColors.Window) : value;
			}
		}
		void SyncItems()
		{
			if (DataSource != null) return;
			if (_SortStyle != ValueListSortStyle.None) Items.SortByText(_SortStyle == ValueListSortStyle.Descending);
			BeginUpdate();
			base.Items.Clear();
			foreach (var i in Items) base.Items.Add(i);
			EndUpdate();
		}
		void OnButtonClick(EditorButtonBase b) { EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b, null)); }
		/// <summary>The editor buttons dock left of the drop down arrow, which the combo box draws at the right of its client area.</summary>
		public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; r.Width -= SystemInformation.VerticalScrollBarWidth; return r; } }
		public new ValueListItemsCollection Items { get; }
		public EditorButtonsCollection ButtonsRight { get; }
		public EditorButtonsCollection ButtonsLeft { get; }
		public event EditorButtonEventHandler EditorButtonClick;
		public event EventHandler SelectionChanged;
		public event EventHandler ValueChanged;
		public event EventHandler AfterCloseUp;
		AppearanceBase _Appearance;
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		public AppearanceBase ItemAppearance { get; set; } = new Appearance();
		public string NullText { get; set; }
		public Color BackColorInternal { get { return BackColor; } set { try { BackColor = value; } catch (ArgumentException) { } } }
		public ScrollBars TextAreaScrollBars { get; set; }
		public new UltraComboAutoSizeMode AutoSizeMode { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public bool ShowImageInItem { get; set; }
		public new AutoCompleteMode AutoCompleteMode
		{
			get { return (AutoCompleteMode)base.AutoCompleteMode + 1; }
			set { base.AutoCompleteMode = value == AutoCompleteMode.Default ? System.Windows.Forms.AutoCompleteMode.None : (System.Windows.Forms.AutoCompleteMode)(value - 1); if (base.AutoCompleteMode != System.Windows.Forms.AutoCompleteMode.None) AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems; }
		}
		public int NonAutoSizeHeight { get; set; }
		/// <summary>
		/// Read-only here disables the control, so it greys out and takes no focus, whereas the
		/// suite's read-only editor stays enabled and only refuses edits.
		/// </summary>
		public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
		/// <summary>A sorted editor keeps its value list itself in order, so an item's index in Items is its index in the list shown.</summary>
		public ValueListSortStyle SortStyle { get { return _SortStyle; } set { _SortStyle = value; SyncItems(); } }
		ValueListSortStyle _SortStyle;
		public new DropDownStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
			set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}
		/// <summary>Takes the items of a value list.</summary>
		public ValueList ValueList
		{
			get { return _ValueList; }
			set { _ValueList = value; Items.Clear(); if (value != null) Items.AddRange(value.ValueListItems.All); }
		}
		ValueList _ValueList;
		public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } set { base.SelectedItem = value; } }
		/// <summary>The value of the selected item; in a drop down with no matching item, the text typed.</summary>
		public object Value
		{
			get
			{
				if (DataSource != null) return SelectedIndex < 0 ? null : SelectedValue;
				if (SelectedItem != null) return SelectedItem.DataValue;
				return base.DropDownStyle == ComboBoxStyle.DropDown && !string.IsNullOrEmpty(Text) ? Text : null;
			}
			set
			{
				// A list bound with no ValueMember holds the values themselves.
				if (DataSource != null) { _ValueSetSinceBinding = true; if (value == null) ClearSelection(); else if (string.IsNullOrEmpty(ValueMember)) SelectedIndex = base.Items.IndexOf(value); else SelectedValue = value; return; }
				ValueListItem found = null;
				foreach (var i in Items) if (Equals(i.DataValue, value)) { found = i; break; }
				if (found == null && value != null)
					foreach (var i in Items) if (i.DataValue != null && i.DataValue.ToString() == value.ToString()) { found = i; break; }
				if (found != null) base.SelectedItem = found;
				else { SelectedIndex = -1; if (base.DropDownStyle == ComboBoxStyle.DropDown) Text = value == null ? "" : value.ToString(); }
			}
		}
		// A bound editor selects nothing until its Value is set (the combo box's binding would
		// select the first row).
		bool _ValueSetSinceBinding;
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			_ValueSetSinceBinding = false;
			if (DataSource != null) ClearSelection();
		}
		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			if (DataSource != null && !_ValueSetSinceBinding) ClearSelection();
		}
		// A bound combo box takes -1 only when it is set twice (the first moves the list position).
		void ClearSelection()
		{
			SelectedIndex = -1;
			SelectedIndex = -1;
		}
		public void BeginInit() { }
		public void EndInit() { }
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			SelectionChanged?.Invoke(this, e);
			ValueChanged?.Invoke(this, e);
		}
		protected override void OnTextUpdate(EventArgs e) { base.OnTextUpdate(e); ValueChanged?.Invoke(this, e); }
		protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); AfterCloseUp?.Invoke(this, e); }
	}

	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		public event CancelEventHandler BeforeCheckStateChanged;
		public void BeginInit() { }
		public void EndInit() { }
		public UIElementBorderStyle BorderStyle { get; set; }
		public CheckState CheckedState { get { return CheckState; } set { CheckState = value; } }
		public Color BackColorInternal { get { return BackColor; } set { try { BackColor = value; } catch (ArgumentException) { } } }
		public CheckStyle DisplayStyle { get; set; }
		public new AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Infragistics.Win.Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		AppearanceBase _Appearance;
		protected override void OnClick(EventArgs e)
		{
			var c = new CancelEventArgs();
			BeforeCheckStateChanged?.Invoke(this, c);
			if (!c.Cancel) base.OnClick(e);
		}
	}

	public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		bool _IsNull;
		public void BeginInit() { }
		public void EndInit() { }
		static DateTime Clamp(DateTime d) { return d < MinimumDateTime ? MinimumDateTime : d > MaximumDateTime ? MaximumDateTime : d; }
		public DateTime DateTime { get { return base.Value; } set { _IsNull = false; base.Value = Clamp(value); } }
		/// <summary>The date, or null when none is set.</summary>
		public new object Value
		{
			get { return _IsNull ? null : (object)base.Value; }
			set
			{
				_IsNull = value == null || value is DBNull;
				if (!_IsNull) base.Value = Clamp(Convert.ToDateTime(value));
				OnValueChanged(EventArgs.Empty);
			}
		}
		public string FormatString { get { return CustomFormat; } set { CustomFormat = value; Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom; } }
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Infragistics.Win.Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		AppearanceBase _Appearance;
		/// <summary>
		/// MaskInput, NullText, FormatProvider, PromptChar and SpinWrap are kept but ignored; while
		/// Value is null the picker still shows its last date, whereas the suite's editor shows an
		/// empty field or NullText.
		/// </summary>
		public string MaskInput { get; set; }
		public string NullText { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
		public IFormatProvider FormatProvider { get; set; }
		public char PromptChar { get; set; }
		public bool SpinWrap { get; set; }
		public int NonAutoSizeHeight { get; set; }
		/// <summary>
		/// As on the combo editor, read-only here disables the control instead of only refusing
		/// edits.
		/// </summary>
		public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
	}

	/// <summary>Radio buttons, one per item; the checked one gives the value.</summary>
	public class UltraOptionSet : Panel, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		readonly List<RadioButton> _Buttons = new List<RadioButton>();
		int _CheckedIndex = -1;
		public UltraOptionSet() { Items.Changed += delegate { Build(); }; }
		public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
		public event EventHandler ValueChanged;
		public new UIElementBorderStyle BorderStyle { get { return _BorderStyle; } set { _BorderStyle = value; base.BorderStyle = Borders.ToWinForms(value); } }
		UIElementBorderStyle _BorderStyle;
		public int ItemSpacingVertical { get; set; }
		public int ItemSpacingHorizontal { get; set; }
		public RowLayoutStyle RowLayoutStyle { get; set; }
		public AppearanceBase ItemAppearance { get; set; } = new Appearance();
		public int TextIndentation { get; set; }
		public Point ItemOrigin { get { return _ItemOrigin; } set { _ItemOrigin = value; Build(); } }
		Point _ItemOrigin;
		public ColumnWidthStyle ColumnWidthStyle { get; set; }
		public int RowSpacingBefore { get; set; }
		public int CheckedIndex
		{
			get { return _CheckedIndex; }
			set
			{
				if (_CheckedIndex == value) return;
				_CheckedIndex = value;
				for (int i = 0; i < _Buttons.Count; i++) _Buttons[i].Checked = i == value;
				ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public object Value
		{
			get { return _CheckedIndex >= 0 && _CheckedIndex < Items.Count ? Items[_CheckedIndex].DataValue : null; }
			set
			{
				for (int i = 0; i < Items.Count; i++) if (Equals(Items[i].DataValue, value)) { CheckedIndex = i; return; }
				CheckedIndex = -1;
			}
		}
		/// <summary>
		/// Stacks the items in one column from ItemOrigin; ItemSpacingHorizontal, RowLayoutStyle,
		/// ColumnWidthStyle, TextIndentation, RowSpacingBefore and ItemAppearance are stored but
		/// unused, whereas the suite's option set lays its items out by them.
		/// </summary>
		void Build()
		{
			foreach (var b in _Buttons) { Controls.Remove(b); b.Dispose(); }
			_Buttons.Clear();
			int y = _ItemOrigin.Y;
			for (int i = 0; i < Items.Count; i++)
			{
				int index = i;
				var rb = new RadioButton { Text = Items[i].DisplayText, AutoSize = true, Location = new Point(_ItemOrigin.X, y), Checked = i == _CheckedIndex };
				rb.CheckedChanged += delegate { if (rb.Checked) CheckedIndex = index; };
				_Buttons.Add(rb);
				Controls.Add(rb);
				y += rb.PreferredSize.Height + ItemSpacingVertical;
			}
		}
	}

	public class UltraPictureBox : PictureBox
	{
		/// <summary>
		/// BorderShadowColor, Appearance and BorderAppearance are kept but not drawn, unlike the
		/// suite's picture box.
		/// </summary>
		public Color BorderShadowColor { get; set; }
		/// <summary>The image shown; designer code assigns it as an object.</summary>
		public new object Image { get { return base.Image; } set { base.Image = value as Image; } }
		public new UIElementBorderStyle BorderStyle { get { return _BorderStyle; } set { _BorderStyle = value; base.BorderStyle = Borders.ToWinForms(value); } }
		UIElementBorderStyle _BorderStyle;

		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase BorderAppearance { get; set; } = new Appearance();
		/// <summary>Always: the image is scaled to fit, keeping its proportions.</summary>
		public ScaleImage ScaleImage
		{
			get { return SizeMode == System.Windows.Forms.PictureBoxSizeMode.Zoom ? ScaleImage.Always : ScaleImage.Never; }
			set { SizeMode = value == ScaleImage.Never ? System.Windows.Forms.PictureBoxSizeMode.Normal : System.Windows.Forms.PictureBoxSizeMode.Zoom; }
		}
	}

	/// <summary>A numeric editor over the whole integer range.</summary>
	public class UltraNumericEditor : NumericUpDown
	{
		public UltraNumericEditor() { Minimum = int.MinValue; Maximum = int.MaxValue; }
		/// <summary>
		/// Ignored: range and digits come from Minimum, Maximum and DecimalPlaces, whereas the
		/// suite's numeric editor takes its input mask from MaskInput.
		/// </summary>
		public string MaskInput { get; set; }
	}

	public class UltraCurrencyEditor : UltraNumericEditor
	{
		/// <summary>
		/// Only fixes two decimal places; no currency symbol or culture format is shown, unlike the
		/// suite's currency editor.
		/// </summary>
		public UltraCurrencyEditor() { DecimalPlaces = 2; Minimum = decimal.MinValue; Maximum = decimal.MaxValue; }
	}

	/// <summary>Shows a colour; a click opens the colour dialog.</summary>
	public class UltraColorPicker : Control
	{
		Color _Color = Color.Black;
		public UltraColorPicker()
		{
			ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b, null)));
		}
		public event EventHandler ColorChanged;
		public event EditorButtonEventHandler EditorButtonClick;
		public EditorButtonsCollection ButtonsRight { get; }
		public Color Color { get { return _Color; } set { _Color = value; Invalidate(); ColorChanged?.Invoke(this, EventArgs.Empty); } }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (var b = new SolidBrush(_Color)) e.Graphics.FillRectangle(b, 2, 2, Math.Max(0, Width - 4), Math.Max(0, Height - 4));
		}
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (var d = new ColorDialog { Color = _Color }) if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
		}
	}

	public class UltraTrackBar : TrackBar
	{
		public TrackBarButtonSettings ButtonSettings { get; } = new TrackBarButtonSettings();
	}
	public class TrackBarButtonSettings
	{
		public AppearanceBase Appearance { get; set; } = new Appearance();
	}
}
