using System;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace CommonControls
{
	/// <summary>
	/// The application's text editor: an UltraTextEditor that can be marked as a required field and
	/// takes a separate appearance while it is edited.
	/// </summary>
	public class UltraTextEditorEx : UltraTextEditor
	{
		ElviZa.AppRequiredFieldChecker _Checker;
		Color _NormalBackColor = Color.Empty;

		/// <summary>The required-field check of this editor; made on first use after being cleared.</summary>
		public ElviZa.AppRequiredFieldChecker AppRequiredFieldChecker
		{
			get
			{
				if (_Checker == null) { _Checker = new ElviZa.AppRequiredFieldChecker(); _Checker.Changed += delegate { ShowRequiredState(); }; }
				return _Checker;
			}
			set { _Checker = value; if (value != null) value.Changed += delegate { ShowRequiredState(); }; ShowRequiredState(); }
		}

		/// <summary>The text of the editor.</summary>
		public new string Value { get { return Text; } set { Text = value; } }

		public bool PelnolioStyleEnabled { get; set; } = true;

		/// <summary>The appearance while the editor has the focus.</summary>
		public AppearanceBase EditAppearance { get; set; }

		/// <summary>A required field left empty is shown in the required-field colour.</summary>
		void ShowRequiredState()
		{
			if (_NormalBackColor.IsEmpty) _NormalBackColor = BackColor;
			bool missing = _Checker != null && _Checker.IsMissing(Text) && Enabled;
			BackColor = missing ? ElviZa.AppRequiredFieldChecker.MissingBackColor : _NormalBackColor;
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (_Checker != null) ShowRequiredState(); }
		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (_Checker != null) ShowRequiredState(); }

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			EditAppearance?.ApplyTo(this);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			if (EditAppearance != null) Appearance.ApplyTo(this);
		}
	}
}
