using System.Xml.Serialization;
using eBay.Service.Core.Soap;

namespace ElviZa.DAL.Utility {
	/// <summary>
	/// Enthält alle Felder, die für den Rest der DataClasses generisch 
	/// zur Verfügung stehen müssen.
	/// </summary>
	[XmlType(Namespace = "http://www.vendor.example/ws/")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class SerializeableObject {
		#region Variablen
		/// <summary>
		/// Holds XML elements that have no matching member, so unknown data survives a read and
		/// write cycle.
		/// </summary>
		protected XmlElementCollection mAny;
		#endregion

		#region Construction
		/// <summary>
		/// Konstruktor der Klasse.
		/// </summary>
		public SerializeableObject() {
		}
		#endregion

		#region Properties
		/// <summary>
		/// Ermöglicht das senden von XML-Fragmenten.
		/// </summary>
		[XmlAnyElement]
		public XmlElementCollection Any {
			get {
				return mAny;
			}
			set {
				mAny = value;
			}
		}
		#endregion
	}
}
