using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Reads settings objects stored as XML that carries their types (a list of NumberRangeSetting,
	/// for example), so the caller casts the result to the type it stored.
	/// </summary>
	public class XStreamSettings
	{
		public object LoadFromXmlString(string x_Xml)
		{
			using (XmlReader reader = XmlReader.Create(new StringReader(x_Xml)))
				return new NetDataContractSerializer().ReadObject(reader);
		}
	}
}
