using System;
using Utils.DataManipulation;

namespace ElviZa.BLL
{
	/// <summary>
	/// XML (de)serialisation of the settings objects the business layer keeps in text columns; hands on to Utils' SerializeHelper.
	/// </summary>
	public static class SerializeUtils
	{
		public static object XmlStrToObject(string x_Xml, Type x_Type)
		{
			return SerializeHelper.FromString(x_Xml, x_Type);
		}

		public static string ObjectToXmlStr(this object x_Object)
		{
			return SerializeHelper.ToString(x_Object);
		}

		public static bool IsEmptyString(this string x_Value)
		{
			return string.IsNullOrEmpty(x_Value);
		}
	}
}
