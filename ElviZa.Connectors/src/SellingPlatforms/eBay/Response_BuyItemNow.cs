/*
 * Maps the pagination block and the error entries of an eBay XML response for XmlSerializer. Each
 * Errors object carries codes and messages plus one ErrorParameters, which takes its ParamID from
 * an attribute and keeps its own text apart from its Value child.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    [XmlRoot(ElementName = "PaginationResult")]
	public class PaginationResult
	{
		/// <summary>
		/// Value-type fields default to 0, so a response without these elements yields 0 entries
		/// and 0 pages rather than null; element text that is not an integer makes deserialization
		/// throw.
		/// </summary>
		private int _TotalNumberOfEntries;

		private int _TotalNumberOfPages;

		[XmlElement(ElementName = "TotalNumberOfEntries")]
		public int TotalNumberOfEntries
		{
			get
			{
				return _TotalNumberOfEntries;
			}
			set
			{
				_TotalNumberOfEntries = value;
			}
		}

		[XmlElement(ElementName = "TotalNumberOfPages")]
		public int TotalNumberOfPages
		{
			get
			{
				return _TotalNumberOfPages;
			}
			set
			{
				_TotalNumberOfPages = value;
			}
		}
	}

	[XmlRoot(ElementName = "ErrorParameters")]
	public class ErrorParameters
	{
		private string _Value;

		private string _ParamID;

		private string _Text;

		[XmlElement(ElementName = "Value")]
		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
			}
		}

		/// <summary>
		/// Read from the ParamID attribute on the ErrorParameters tag, not from a child element.
		/// </summary>
		[XmlAttribute(AttributeName = "ParamID")]
		public string ParamID
		{
			get
			{
				return _ParamID;
			}
			set
			{
				_ParamID = value;
			}
		}

		/// <summary>
		/// XmlText collects the element's own character data, such as "abc" in &lt;ErrorParameters
		/// ParamID="1"&gt;abc&lt;/ErrorParameters&gt;; text inside the Value child goes to Value
		/// instead.
		/// </summary>
		[XmlText]
		public string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				_Text = value;
			}
		}
	}

	[XmlRoot(ElementName = "Errors")]
	public class Errors
	{
		private string _ErrorClassification;

		private string _ErrorCode;

		private ErrorParameters _ErrorParameters;

		private string _LongMessage;

		private string _SeverityCode;

		private string _ShortMessage;

		[XmlElement(ElementName = "ErrorClassification")]
		public string ErrorClassification
		{
			get
			{
				return _ErrorClassification;
			}
			set
			{
				_ErrorClassification = value;
			}
		}

		[XmlElement(ElementName = "ErrorCode")]
		public string ErrorCode
		{
			get
			{
				return _ErrorCode;
			}
			set
			{
				_ErrorCode = value;
			}
		}

		[XmlElement(ElementName = "ErrorParameters")]
		public ErrorParameters ErrorParameters
		{
			get
			{
				return _ErrorParameters;
			}
			set
			{
				_ErrorParameters = value;
			}
		}

		[XmlElement(ElementName = "LongMessage")]
		public string LongMessage
		{
			get
			{
				return _LongMessage;
			}
			set
			{
				_LongMessage = value;
			}
		}

		[XmlElement(ElementName = "SeverityCode")]
		public string SeverityCode
		{
			get
			{
				return _SeverityCode;
			}
			set
			{
				_SeverityCode = value;
			}
		}

		[XmlElement(ElementName = "ShortMessage")]
		public string ShortMessage
		{
			get
			{
				return _ShortMessage;
			}
			set
			{
				_ShortMessage = value;
			}
		}
	}
}
