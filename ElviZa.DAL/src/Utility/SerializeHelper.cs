using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace ElviZa.DAL.Utility {
	/// <summary>
	/// Helper class for serializing and deserializing XML strings to objects.
	/// </summary>
	public class SerializeHelper {
		#region Constructors
		#endregion
		#region Methods
		/// <summary>
		/// Serialize the given Object into an XML-String.
		/// </summary>
		public static String ToString(Object x_obj) {
			return ToString(x_obj, null);
		}

		/// <summary>
		/// Serialize the given Object into an XML-String. If Type is given then
		/// Object is casted to this type, otherwise the Object's Type is used.
		/// </summary>
		public static String ToString(Object x_Obj, Type x_Type) {
			try {
				if (null == x_Obj) return "";

				if (x_Type == null) x_Type = x_Obj.GetType();

				XmlSerializer serializer = new XmlSerializer(x_Type);
				StringWriter textWriter = new StringWriter();
				serializer.Serialize(textWriter, x_Obj);
				return textWriter.ToString();
			}
			catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
				// now publish the Exception to our outer arena...
				throw;
			}
		}

		public static Object FromString(string s, Type x_Type) {
			try {
				if (null == s || s.Length <= 0) {
					return null;
				}
				// now generate an unserializer obj...
				XmlSerializer serializer = new XmlSerializer(x_Type);
				// now create an in-mem buffer
				StringReader textReader = new StringReader(s);
				// now try to unserialize to our obj class
				return serializer.Deserialize(textReader);
			}
			catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
				// obviously we've not been able to deserialize the obj.
				// might be the case but in some cases we don't know about it.
				// so just return nothing...
				return null;

			}
		}

		public static object Clone(object x_Obj) {

			if (null == x_Obj) return null;
			Type x_Type = x_Obj.GetType();
			return FromString(ToString(x_Obj), x_Type);
		}

		public static void Save(string x_sFile, object x_SerializeableObject) {
			Save(x_sFile, x_SerializeableObject, null);
		}

		public static void Save(string x_sFile, object x_SerializeableObject, Type x_Type) {
			try {
				if (x_SerializeableObject == null) {
					throw (new ArgumentNullException("SerializeableObject"));
				}
				if (x_Type == null) x_Type = x_SerializeableObject.GetType();

				MemoryStream buffer = new MemoryStream();
				using (StreamWriter writer = new StreamWriter(buffer, System.Text.Encoding.GetEncoding("utf-16"))) {
					XmlSerializer serializer = new XmlSerializer(x_Type);
					serializer.Serialize(writer, x_SerializeableObject);
					writer.Close();
				}

				// Sollte die Datei schon vorhanden sein, lösche diese forceful
				if (File.Exists(x_sFile)) {
					File.Delete(x_sFile);
				}
				File.WriteAllBytes(x_sFile, buffer.ToArray());
			}
			// Fehler loggen und weiterreichen.
			catch (Exception x) {
				Trace.WriteLine(x.ToString());
				throw;
			}
		}

		public static object Load(string x_File, Type x_Type) {
			return Load(x_File, x_Type, false);
		}

		public static object Load(string x_File, Type x_Type, bool x_AutoDetectEncoding) {
			try {
				if (x_File == null) {
					throw (new ArgumentNullException("File"));
				}

				if (!File.Exists(x_File)) {
					throw (new Exception("File doesn't exist: " + x_File));
				}

				FileInfo objFileInfo = new FileInfo(x_File);
				if (objFileInfo.Length <= 0) return null;

				XmlSerializer serializer = new XmlSerializer(x_Type);

				if (x_AutoDetectEncoding) {
					using (StreamReader reader = new StreamReader(x_File, true)) {
						// Deserializiere den der angegebenen Datei entsprechenden Objekttyp
						return serializer.Deserialize(reader);
					}
				}
				else {
					using (StreamReader reader = new StreamReader(x_File, System.Text.Encoding.GetEncoding("utf-16"), true)) {
						// Deserializiere den der angegebenen Datei entsprechenden Objekttyp
						return serializer.Deserialize(reader);
					}
				}
			}
			catch (Exception) {
				throw;
			}
		}
		#endregion

		#region Delegates
		public delegate void SaveDelegate(string x_sFile, object x_SerializeableObject, Type x_Type);
		#endregion
	}
}
