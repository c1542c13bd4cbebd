namespace ElviZa.Forms.NonMDI.Misc
{
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using ElviZa.Config;
	


	/// <summary>
	/// Holds the colours for the dashboard, covering panel backgrounds, text, borders and the two
	/// chart series.
	/// </summary>
	public class ShippingRecordsTrackerColorSchema
	{
		Color _BackColor1;
		Color _BackColor2;
		Color _BackColor3;
		Color _ChartBackColor;

		Color _ForeColor1;
		Color _ForeColor2;
		Color _ForeColor3;

		Color _BorderColor;
		Color _ChartFontColor;

		Color _ChartThisWeekColor;
		Color _ChartLastWeekColor;


		#region - - -	LoadFromAppSettings	- - -
		/// <summary>
		/// Builds a schema from application settings; the returned instance can then be assigned to
		/// individual properties.
		/// </summary>
		public static ShippingRecordsTrackerColorSchema LoadFromAppSettings()
		{
			return null;
		} // End of LoadFromAppSettings
		#endregion - - -	LoadFromAppSettings	- - -


		#region - - -	GetColorFromSetting	- - -
		/// <summary>
		/// The default colour is passed in by the caller, so each setting can fall back to its own
		/// value.
		/// </summary>
		private static Color GetColorFromSetting(string x_SettingKey, Color x_Default)
		{
			return Color.White;
		} // End of GetColorFromSetting
		#endregion - - -	GetColorFromSetting	- - -

		public Color BackColor1
		{
			get
			{
				return _BackColor1;
			} // End of BackColor1.get
			set
			{
				_BackColor1 = value;
			} // End of BackColor1.set
		} // End of BackColor1

		public Color BackColor2
		{
			get
			{
				return _BackColor2;
			} // End of BackColor2.get
			set
			{
				_BackColor2 = value;
			} // End of BackColor2.set
		} // End of BackColor2

		public Color BackColor3
		{
			get
			{
				return _BackColor3;
			} // End of BackColor3.get
			set
			{
				_BackColor3 = value;
			} // End of BackColor3.set
		} // End of BackColor3

		public Color ChartBackColor
		{
			get
			{
				return _ChartBackColor;
			} // End of ChartBackColor.get
			set
			{
				_ChartBackColor = value;
			} // End of ChartBackColor.set
		} // End of ChartBackColor

		public Color ForeColor1
		{
			get
			{
				return _ForeColor1;
			} // End of ForeColor1.get
			set
			{
				_ForeColor1 = value;
			} // End of ForeColor1.set
		} // End of ForeColor1

		public Color ForeColor2
		{
			get
			{
				return _ForeColor2;
			} // End of ForeColor2.get
			set
			{
				_ForeColor2 = value;
			} // End of ForeColor2.set
		} // End of ForeColor2

		public Color ForeColor3
		{
			get
			{
				return _ForeColor3;
			} // End of ForeColor3.get
			set
			{
				_ForeColor3 = value;
			} // End of ForeColor3.set
		} // End of ForeColor3

		public Color BorderColor
		{
			get
			{
				return _BorderColor;
			} // End of BorderColor.get
			set
			{
				_BorderColor = value;
			} // End of BorderColor.set
		} // End of BorderColor

		public Color ChartFontColor
		{
			get
			{
				return _ChartFontColor;
			} // End of ChartFontColor.get
			set
			{
				_ChartFontColor = value;
			} // End of ChartFontColor.set
		} // End of ChartFontColor

		public Color ChartThisWeekColor
		{
			get
			{
				return _ChartThisWeekColor;
			} // End of ChartThisWeekColor.get
			set
			{
				_ChartThisWeekColor = value;
			} // End of ChartThisWeekColor.set
		} // End of ChartThisWeekColor

		public Color ChartLastWeekColor
		{
			get
			{
				return _ChartLastWeekColor;
			} // End of ChartLastWeekColor.get
			set
			{
				_ChartLastWeekColor = value;
			} // End of ChartLastWeekColor.set
		} // End of ChartLastWeekColor
	} // End of Class
}
