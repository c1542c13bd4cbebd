/*
 * Holds a text caption identified by Key, with a default caption, an optional user override and
 * related hint, group and option texts; CaptionResolved picks which caption to show and CopyFrom
 * overwrites every field from another instance.
 */
namespace ElviZa.Config.Data
{
	public class CustomCaptionData
	{
		/// <summary>
		/// All fields start as empty strings, so a parameterless instance resolves to
		/// DefaultCaption rather than null.
		/// </summary>
		private string _OptionList = string.Empty;

		private string _Hint = string.Empty;

		private string _GroupText = string.Empty;
		private string _DefaultCaption = string.Empty;
		private string _CustomCaption = string.Empty;
		private string _CustomizerLabel = string.Empty;
		private string _Key = string.Empty;

		/// <summary>
		/// Required for Serialization
		/// </summary>
		public CustomCaptionData()
		{
		}

		/// <summary>
		/// A caption the user has not overridden yet (empty CustomCaption, Hint, GroupText, OptionList).
		/// </summary>
		public CustomCaptionData(string x_Key, string x_CustomizerLabel, string x_DefaultCaption)
			: this(x_Key, x_CustomizerLabel, x_DefaultCaption, string.Empty, string.Empty, string.Empty, string.Empty)
		{
		}

		/// <summary>
		/// Arguments are stored as given; passing null for x_CustomCaption makes CaptionResolved
		/// return null, since null is not equal to string.Empty.
		/// </summary>
		public CustomCaptionData(string x_Key, string x_CustomizerLabel, string x_DefaultCaption, 
			string x_CustomCaption, string x_Hint, string x_GroupText, string x_OptionList)
		{
			_Key = x_Key;
			_CustomizerLabel = x_CustomizerLabel;
			_DefaultCaption = x_DefaultCaption;
			_CustomCaption = x_CustomCaption;
			_Hint = x_Hint;
			_GroupText = x_GroupText;
			_OptionList = x_OptionList;
		}

		public string Key
		{
			get { return _Key; }
			set{ _Key = value; }
		}

		public string CustomizerLabel
		{
			get { return _CustomizerLabel; }
			set{ _CustomizerLabel = value; }
		}

		public string CustomCaption
		{
			get { return _CustomCaption; }
			set{ _CustomCaption = value; }
		}

		public string DefaultCaption
		{
			get { return _DefaultCaption; }
			set{ _DefaultCaption = value; }
		}

		/// <summary>
		/// Uses CustomCaption unless it is exactly empty: CustomCaption "" with DefaultCaption
		/// "Price" gives "Price", while CustomCaption "Cost" gives "Cost".
		/// </summary>
		public string CaptionResolved
		{
			get
			{
				return ( CustomCaption != string.Empty ) ? CustomCaption : DefaultCaption;
			}
		}

		public string GroupText
		{
			get { return _GroupText; }
			set{ _GroupText = value; }
		}

		public string Hint
		{
			get { return _Hint; }
			set{ _Hint = value; }
		}

		public string OptionList
		{
			get { return _OptionList; }
			set{ _OptionList = value; }
		}

		/// <summary>
		/// A null source is ignored and leaves this instance unchanged; otherwise all seven fields,
		/// Key included, are replaced.
		/// </summary>
		public void CopyFrom(CustomCaptionData x_CaptionData)
		{
			if (x_CaptionData == null)
			{
				return;
			}

			_Key = x_CaptionData._Key;
			_CustomizerLabel = x_CaptionData._CustomizerLabel;
			_DefaultCaption = x_CaptionData._DefaultCaption;
			_CustomCaption = x_CaptionData._CustomCaption;
			_Hint = x_CaptionData._Hint;
			_GroupText = x_CaptionData._GroupText;
			_OptionList = x_CaptionData._OptionList;
		}
	}
}
