/*
 * Saves and loads objects as XML text or files through XmlSerializer, and reads a few value kinds
 * from PHP's serialize() text format. The string methods (ToString, FromString, DictToString,
 * DictFromString) work in memory. The file methods pair up: Save writes what Load and FromFile
 * read, both using UTF-8. The ShowSaveDialog and ShowOpenDialog overloads only ask the user for a
 * path and then call Save or Load. Clone does a round trip through XML to produce a separate copy.
 * The PHP reader walks the input with a shared position that each parsed value moves forward.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using Utils.Sys;
using System.Xml.Serialization;
using System.Xml;
using System.Net.Mail;
using System.Text;

namespace Utils.DataManipulation
{
    /// <summary>
    /// A stateless class with static members only; every call builds its own serializer, writer or
    /// reader, so nothing is shared between calls.
    /// </summary>
    public class SerializeHelper
    {
        /// <summary>
        /// Die Funktion wandelt eine .NET-Collection in einen serialisierten String. 
        /// Die Ursache, die Methode .ToString() nicht anzuwenden liegt daran, dass sich nicht der 
        /// Inhalt einer collections ausgeben läßt, sondern nur seine Klasse.
        /// </summary>
        /// <param name="x_Dictionary"></param>
        /// <returns></returns>
        public static string DictToString<TKey, TValue>(Dictionary<TKey, TValue> x_Dictionary)
        {
            // The serializer is built for the closed generic dictionary type, so DictFromString
            // must be called with the same TKey and TValue to read the text back.
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Dictionary<TKey, TValue>));
            StringWriter StringWriter = new StringWriter();
            xmlSerializer.Serialize(StringWriter, x_Dictionary);

            // The result is the text gathered by the StringWriter, including the XML declaration
            // the serializer writes.
            return StringWriter.ToString();
        }

        public static Dictionary<TKey, TValue> DictFromString<TKey, TValue>(string x_Value)
        {
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Dictionary<TKey, TValue>));
            StringReader reader = new StringReader(x_Value);

            // The cast matches the serializer's type, so a text written for a different type fails
            // inside Deserialize, not at the cast.
            return (Dictionary<TKey, TValue>)xmlSerializer.Deserialize(reader);
        }

        #region ToString
        /// <summary>
        /// <para>Methode serialisiert ein Objekt in einen String. Wird die Funktion benutzt</para>
        /// <para>sollte das Objekt ausreichend mit dem Attribut [Serializable()] markiert sein. WICHTIG: wird ein Objekt t1 in einem</para>
        /// <para>serialisierbaren Objekt t2 eingebettet, so reicht es nicht bei t2.NET nur das t2 als serialisierbar zu kennzeichnen.</para>
        /// </summary>
        /// <param name="object">Das entsprechende Objekt</param>
        /// <returns>Gibt das serialisierte Objekt an Stelle des Strings zurück.</returns>
        public static string ToString(object x_obj)
        {
            // Uses the runtime type rather than the declared type, so a derived object is written
            // with its own members; a null x_obj throws here before any serialization.
            return ToString(x_obj, x_obj.GetType());
        }

        /// <summary>
        /// <para>Methode serialisiert ein Objekt in einen String. Wird die Funktion benutzt</para>
        /// <para>sollte das Objekt ausreichend mit dem Attribut [Serializable()] markiert sein. WICHTIG: wird ein Objekt t1 in einem</para>
        /// <para>serialisierbaren Objekt t2 eingebettet, so reicht es nicht bei t2.NET nur das t2 als serialisierbar zu kennzeichnen.</para>
        /// </summary>
        /// <param name="object">Das entsprechende Objekt</param>
        /// <returns>Gibt das serialisierte Objekt an Stelle des Strings zurück.</returns>
        public static string ToString(object x_Obj, Type x_Type)
        {
            // The caller's type decides the root element and the members written, so x_Obj must be
            // assignable to x_Type.
            XmlSerializer xmlSerializer = new XmlSerializer(x_Type);
            StringWriter StringWriter = new StringWriter();
            xmlSerializer.Serialize(StringWriter, x_Obj);

            return StringWriter.ToString();
        }

        public static T FromString<T>(string s)
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(T));
            StringReader stringReader = new StringReader(s);

            try
            {
                // On failure the new exception carries the full input text and only the message of
                // the original error; the original exception is not attached as the inner
                // exception.
                T x = (T)xmlSer.Deserialize(stringReader);
                return x;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to FromString(\"" + s + "\")<br> " + ex.Message);
            }
        }

        public static object FromString(string s, Type x_Type)
        {
            XmlSerializer xmlSer = new XmlSerializer(x_Type);
            StringReader stringReader = new StringReader(s);

            // Unlike FromString<T>, errors from Deserialize propagate unchanged;
            // Serializer.Deserialize relies on this overload for non-dictionary types.
            return xmlSer.Deserialize(stringReader);
        }
        #endregion


        #region File

        public static T FromFile<T>(string x_File, bool x_CreateNewObjectIfEmpty = true, bool x_AutoDetectEncoding = true) where T : new()
        {
            T result = new T();

            // A missing file is not an error: the else branch decides between a fresh object and
            // default(T), which is null for reference types.
            if (File.Exists(x_File))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                // The reader assumes UTF-8, but when x_AutoDetectEncoding is true a byte order
                // mark at the start of the file overrides that choice.
                using (TextReader textReader = new StreamReader(x_File, Encoding.UTF8, x_AutoDetectEncoding))
                {
                    result = (T)serializer.Deserialize(textReader);
                    textReader.Close();
                }
            }
            else
            {
                return (x_CreateNewObjectIfEmpty) ? new T() : default(T);
            }

            return result;
        }


        public static object Clone(object x_Obj)
        {
            // The serializer uses the runtime type, so the copy has that same type; only the
            // members XmlSerializer writes (public read/write fields and properties) carry over to
            // the copy.
            XmlSerializer xmlSer = new XmlSerializer(x_Obj.GetType());
            StringWriter stringWriter = new StringWriter();

            try
            {
                xmlSer.Serialize(stringWriter, x_Obj);
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to Serialize(" + x_Obj.GetType() + ", x_Obj)<br> " + ex.Message);
            }

            // Reading starts from the text just written, so the copy shares no references with
            // x_Obj.
            StringReader stringReader = new StringReader(stringWriter.ToString());

            try
            {
                object x = xmlSer.Deserialize(stringReader);
                return x;
            }
            catch (Exception ex)
            {
                // Each step wraps its own failure, so the message tells whether writing or reading
                // the XML failed.
                throw new Exception("Failed to Deserialize(" + x_Obj.GetType() + ", x_Obj)<br> " + ex.Message);
            }
        }


        /// <summary>
        /// Öffnet einen SaveDialog zum abspeichern eines Objektes
        /// </summary>
        /// <param name="x_Object">Das zu speichernde Objekt</param>
        /// <param name="x_Title">Titel des Dialogs</param>
        /// <param name="x_DefaultFile">Default Filename</param>
        /// <param name="x_Filter">Filteranzeige</param>
        /// <returns>den gewähltenDateinamen wenn "gespeichert" wurde, andernfalls string.empty</returns>
        public static string ShowSaveDialog(object x_Object, string x_Title, string x_DefaultFile, string x_Filter)
        {
            string result = String.Empty;
            // OverwritePrompt makes the dialog ask before an existing file is chosen; Save itself
            // overwrites without asking.
            SaveFileDialog x_SaveDialog = new SaveFileDialog();
            x_SaveDialog.OverwritePrompt = true;
            x_SaveDialog.Title = x_Title;
            x_SaveDialog.FileName = x_DefaultFile;
            x_SaveDialog.Filter = x_Filter;

            if (x_SaveDialog.ShowDialog() == DialogResult.OK)
            {
                result = x_SaveDialog.FileName;
                // The file is written only after OK; if Save throws, the exception reaches the
                // caller and the chosen name is not returned.
                SerializeHelper.Save(x_SaveDialog.FileName, x_Object);

            }

            return result;
        }

        /// <summary>
        /// Same as the four-argument overload, except that DefaultExt is set so a name typed
        /// without an extension gets x_Ext.
        /// </summary>
        public static string ShowSaveDialog(object x_Object, string x_Title, string x_DefaultFile, string x_Filter, string x_Ext)
        {
            string result = String.Empty;
            SaveFileDialog x_SaveDialog = new SaveFileDialog();
            x_SaveDialog.DefaultExt = x_Ext;
            x_SaveDialog.OverwritePrompt = true;
            x_SaveDialog.Title = x_Title;
            x_SaveDialog.FileName = x_DefaultFile;
            x_SaveDialog.Filter = x_Filter;

            if (x_SaveDialog.ShowDialog() == DialogResult.OK)
            {
                result = x_SaveDialog.FileName;
                SerializeHelper.Save(x_SaveDialog.FileName, x_Object);

            }

            return result;
        }
        /// <summary>
        /// Öffnet einen SaveDialog zum abspeichern eines Objektes
        /// </summary>
        /// <param name="x_Object">Das zu speichernde Objekt</param>
        /// <param name="x_Title">Titel des Dialogs</param>
        /// <param name="x_DefaultFile">Default Filename</param>
        /// <param name="x_Filter">Filteranzeige</param>
        /// <returns>den gewähltenDateinamen wenn "gespeichert" wurde, andernfalls string.empty</returns>
        public static string ShowSaveDialog(object x_Object, string x_Title, string x_DefaultFile, string x_Filter, string x_Ext, string x_InitialDirectory)
        {
            string result = String.Empty;
            SaveFileDialog x_SaveDialog = new SaveFileDialog();
            x_SaveDialog.DefaultExt = x_Ext;
            x_SaveDialog.OverwritePrompt = true;
            x_SaveDialog.Title = x_Title;
            x_SaveDialog.FileName = x_DefaultFile;
            x_SaveDialog.Filter = x_Filter;
            // Adds only the starting folder to the previous overload; everything else, including
            // the empty result on cancel, is the same.
            x_SaveDialog.InitialDirectory = x_InitialDirectory;

            if (x_SaveDialog.ShowDialog() == DialogResult.OK)
            {
                result = x_SaveDialog.FileName;
                SerializeHelper.Save(x_SaveDialog.FileName, x_Object);

            }

            return result;
        }

        public static void SaveAsync(string x_sFile, object x_SerializeableObject)
        {
            // A null object writes nothing and leaves any existing file untouched.
            if (x_SerializeableObject == null)
                return;

            // /////////////////////////////////////////////////////////
            // öffne das Serialisierungsfile
            // /////////////////////////////////////////////////////////
            
            try
            {
                // Unlike Save, this serializes straight into the file; the StreamWriter creates or
                // truncates the file before serialization starts.
                using (StreamWriter sw = new StreamWriter(x_sFile))
                {
                    XmlSerializer x = new XmlSerializer(x_SerializeableObject.GetType());
                    x.Serialize(sw, x_SerializeableObject);
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception that keeps only the message, so the original
                // exception type is not visible to callers.
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Die Methode speichert ein Objekt eines beliebigen Typen in einem File
        /// </summary>
        /// <param name="x_sFile">Dateiname</param>
        /// <param name="x_SerializeableObject">Das zu speichernde Objekt</param>
        public static void Save(string x_sFile, object x_SerializeableObject)
        {
            // /////////////////////////////////////////////////////////
            // Initialisiert einen xmlSerializer
            // /////////////////////////////////////////////////////////
            if (x_SerializeableObject == null)
                return;

            // Built for the runtime type, so Load must later be given that same type (or a
            // compatible one) to read the file.
            XmlSerializer xmlSerializer = new XmlSerializer(x_SerializeableObject.GetType());

            // /////////////////////////////////
            // serialisiere in den Speicher, so bleibt eine vorhandene Datei bei einem Fehler erhalten
            // /////////////////////////////////
            MemoryStream buffer = new MemoryStream();
            // The StreamWriter buffers text, so the bytes reach the MemoryStream only when it is
            // flushed or closed.
            StreamWriter streamWriter = new StreamWriter(buffer);
            try
            {
                xmlSerializer.Serialize(streamWriter, x_SerializeableObject);
            }
            catch (Exception ex)
            {
                // A failure while serializing is thrown before the file is opened, so an existing
                // file stays as it was.
                throw new MException(ex, "Failed to serialize the given object");
            }

            // Closing flushes the remaining text into the buffer; ToArray still works on the
            // closed MemoryStream, so the order of these two steps matters.
            streamWriter.Close();

            // /////////////////////////////////////////////////////////
            // schreibe die Datei
            // /////////////////////////////////////////////////////////
            try
            {
                // WriteAllBytes replaces the whole file in one call with the complete XML.
                File.WriteAllBytes(x_sFile, buffer.ToArray());
            }
            catch
            {
                // The message is built from resource texts and the target path; the original
                // exception is not passed on.
                throw new MException(Resources.Resource.NoResultMessage + "\r\n" + Resources.Resource.RessourcesNotSaved + "\r\n\r\n" + x_sFile);
            }
        }

        public static void Save(string x_sFile, object x_SerializeableObject, Type x_Type)
        {
            // /////////////////////////////////////////////////////////
            // Initialisiert einen xmlSerializer
            // /////////////////////////////////////////////////////////
            if (x_SerializeableObject == null)
                return;

            // The serializer is built for x_Type, not the runtime type, so the root element
            // follows x_Type and the object must be assignable to it.
            XmlSerializer xmlSerializer = new XmlSerializer(x_Type);

            // /////////////////////////////////
            // serialisiere in den Speicher, so bleibt eine vorhandene Datei bei einem Fehler erhalten
            // /////////////////////////////////
            MemoryStream buffer = new MemoryStream();
            StreamWriter streamWriter = new StreamWriter(buffer);
            try
            {
                xmlSerializer.Serialize(streamWriter, x_SerializeableObject, null);
            }
            catch (Exception ex)
            {
                // Unlike the two-argument Save, both failures here wrap the original exception in
                // MException.
                throw new MException(ex);
            }

            // Same reason as in the other Save: closing flushes the writer into the buffer before
            // ToArray.
            streamWriter.Close();

            // /////////////////////////////////////////////////////////
            // schreibe die Datei
            // /////////////////////////////////////////////////////////
            try
            {
                File.WriteAllBytes(x_sFile, buffer.ToArray());
            }
            catch (Exception ex)
            {
                throw new MException(ex);
            }
        }

        public static object ShowOpenDialog(Type x_Type, string x_Title, string x_DefaultFile, string x_Filter)
        {
            OpenFileDialog x_OpenDialog = new OpenFileDialog();
            x_OpenDialog.FileName = x_DefaultFile;
            x_OpenDialog.Title = x_Title;
            // DefaultExt is fixed to ".XML"; x_Filter only changes which files are listed.
            x_OpenDialog.DefaultExt = ".XML";
            x_OpenDialog.Filter = x_Filter;

            if (x_OpenDialog.ShowDialog() == DialogResult.OK)
                return SerializeHelper.Load(x_OpenDialog.FileName, x_Type);

            // Null means the dialog was cancelled; errors from Load propagate to the caller.
            return null;
        }

        /// <summary>
        /// Läd ein XML-File zurück in ein Objekt
        /// </summary>
        /// <param name="x_File">Der Pfad des XML-Files</param>
        /// <param name="x_Type">Der Typ des wiederherzustellenden Objektes</param>
        /// <returns>Gibt das Objekt zurück</returns>

        public static object Load(string x_File, Type x_Type)
        {
            // Without byte order mark detection the file is always decoded as UTF-8.
            return Load(x_File, x_Type, false);
        }
        
        /// <summary>
        /// Läd ein XML-File zurück in ein Objekt
        /// </summary>
        /// <param name="x_File">Der Pfad des XML-Files</param>
        /// <param name="x_Type">Der Typ des wiederherzustellenden Objektes</param>
        /// <returns>Gibt das Objekt zurück</returns>

        public static object Load(string x_File, Type x_Type, bool x_AutoDetectEncoding)
        {
            // With x_AutoDetectEncoding true, a byte order mark for another encoding takes
            // precedence over UTF-8.
            using (TextReader textReader = new StreamReader(x_File, Encoding.UTF8, x_AutoDetectEncoding))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(x_Type);
                // Returning inside the using block still disposes the reader, so the file is
                // closed after deserialization.
                return xmlSerializer.Deserialize(textReader);
            }
        }

        public static object FromPhpSerialisationString(string s)
        {
            int dummy = 0;
            // Parsing starts at position 0; the final position is discarded, so only the first
            // value in s is returned.
            return FromPhpSerialisationString(s, ref dummy);
        }

        /// <summary>
        /// Reads one value whose type letter is followed by ':' and moves x_Position past it, so
        /// nested calls can continue from where the previous value ended; an unknown type letter
        /// returns null.
        /// </summary>
        private static object FromPhpSerialisationString(string s, ref int x_Position)
        {
            int intTmp = 0;
            int iTmp = 0;
            double dTmp = 0;
            string strTmp;
            object result = null;
            // Fixed separators make parsing independent of the current culture; with
            // NumberStyles.Number, "1,234.5" reads as 1234.5.
            const NumberStyles intTryParseNumberStyles = NumberStyles.Integer;
            const NumberStyles doubleTryParseNumberStyles = NumberStyles.Number;
            const string tryParseDecimalSeparator = ".";
            const string tryParseGroupSeparator = ",";

            //Get first type hint
            int posTypeHintEnd = s.IndexOf(":", x_Position);
            // The type hint is the text from the start of s up to the ':' found at or after
            // x_Position.
            string typeHint = s.Substring(0, posTypeHintEnd);

            x_Position = posTypeHintEnd + 1;

            switch (typeHint)
            {
                case "i":
                    {
                        int posValueEnd = s.IndexOf(";", x_Position);
                        // For "i:42;" the position is 2, the ';' is at 4, and the value text is
                        // "42", which gives 42 and moves the position to 5.
                        string strValue = s.Substring(x_Position, posValueEnd - x_Position);

                        if (int.TryParse(strValue,
                            intTryParseNumberStyles,
                            new NumberFormatInfo
                            {
                                NumberDecimalSeparator = tryParseDecimalSeparator,
                                NumberGroupSeparator = tryParseGroupSeparator
                            },
                            out iTmp))
                        {
                            result = iTmp;
                            x_Position = posValueEnd + 1;
                        }
                        else
                        {
                            // Any text that int.TryParse rejects, such as an empty value or one
                            // out of int range, throws, and the message names the position where
                            // the value starts.
                            throw new Exception("Malformed serialization-string in FromPhpSerialisationString at position " + x_Position);
                        }
                        break;
                    }
                case "d":
                    {
                        int posValueEnd = s.IndexOf(";", x_Position);
                        // Same scheme as "i", but the value is a double; for "d:1.5;" the text
                        // "1.5" gives 1.5.
                        string strValue = s.Substring(x_Position, posValueEnd - x_Position);

                        if (double.TryParse(strValue,
                            doubleTryParseNumberStyles,
                            new NumberFormatInfo
                            {
                                NumberDecimalSeparator = tryParseDecimalSeparator,
                                NumberGroupSeparator = tryParseGroupSeparator
                            },
                            out dTmp))
                        {
                            result = dTmp;
                            x_Position = posValueEnd + 1;
                        }
                        else
                        {
                            throw new Exception("Malformed serialization-string in FromPhpSerialisationString at position " + x_Position);
                        }
                        break;
                    }
                case "s":
                    {
                        int posLenDataEnd = s.IndexOf(":", x_Position);
                        // The length sits between the first and second ':', as in s:5:"hello";
                        // where lenData is "5".
                        string lenData = s.Substring(x_Position, posLenDataEnd - x_Position);

                        if (int.TryParse(lenData,
                            intTryParseNumberStyles,
                            new NumberFormatInfo
                            {
                                NumberDecimalSeparator = tryParseDecimalSeparator,
                                NumberGroupSeparator = tryParseGroupSeparator
                            },
                            out intTmp))
                        {
                            // After the increment, posLenDataEnd points at the opening quote, so
                            // the string text begins one character later.
                            posLenDataEnd++;
                            // The length is used as a character count: for s:5:"hello"; the quote
                            // is at 4, and 5 characters from index 5 give "hello".
                            strTmp = s.Substring(posLenDataEnd + 1, intTmp);
                            result = strTmp;
                            x_Position = posLenDataEnd + 4 + intTmp;
                        }
                        else
                        {
                            throw new Exception("Malformed serialization-string in FromPhpSerialisationString at position " + x_Position);
                        }

                        break;
                    }
            }

            // Integers come back as int, doubles as double and strings as string, boxed in object.
            return result;
        }

#endregion
    }
}
