using System;
using System.Drawing;

namespace ElviZa
{
	/// <summary>How a required field is checked: ControlOnly marks the control itself.</summary>
	public enum RequiredFieldType
	{
		None,
		ControlOnly
	}

	/// <summary>Marks an editor as a required field: an empty text is missing.</summary>
	public class AppRequiredFieldChecker
	{
		RequiredFieldType _Type;

		/// <summary>The colour a missing required field is shown in.</summary>
		public static readonly Color MissingBackColor = Color.MistyRose;

		internal event EventHandler Changed;

		public RequiredFieldType RequiredFieldType
		{
			get { return _Type; }
			set { _Type = value; Changed?.Invoke(this, EventArgs.Empty); }
		}

		public bool IsMissing(string text)
		{
			return _Type != RequiredFieldType.None && string.IsNullOrWhiteSpace(text);
		}
	}
}
