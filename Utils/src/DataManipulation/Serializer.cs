using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Utils.DataManipulation
{
    /// <summary>
    /// XML text of an object, as stored in string columns. Null and empty text stay null.
    /// Dictionaries, which the XmlSerializer cannot write, go through the DataContractSerializer.
    /// Without x_HandleException an error is thrown; with it, the handler gets it and the result is null.
    /// </summary>
    public static class Serializer
    {
        public static string Serialize(object x_Obj, Action<Exception> x_HandleException = null)
        {
            if (x_Obj == null)
                return null;
            try
            {
                if (!(x_Obj is IDictionary))
                    return SerializeHelper.ToString(x_Obj);

                StringBuilder sb = new StringBuilder();
                using (XmlWriter writer = XmlWriter.Create(sb))
                    new DataContractSerializer(x_Obj.GetType()).WriteObject(writer, x_Obj);
                return sb.ToString();
            }
            catch (Exception ex)
            {
                if (x_HandleException == null)
                    throw;
                x_HandleException(ex);
                return null;
            }
        }

        public static object Deserialize(string x_Xml, Type x_Type, Action<Exception> x_HandleException = null)
        {
            if (string.IsNullOrEmpty(x_Xml))
                return null;
            try
            {
                if (!typeof(IDictionary).IsAssignableFrom(x_Type))
                    return SerializeHelper.FromString(x_Xml, x_Type);

                using (XmlReader reader = XmlReader.Create(new StringReader(x_Xml)))
                    return new DataContractSerializer(x_Type).ReadObject(reader);
            }
            catch (Exception ex)
            {
                if (x_HandleException == null)
                    throw;
                x_HandleException(ex);
                return null;
            }
        }

        public static T Deserialize<T>(string x_Xml, Action<Exception> x_HandleException = null)
        {
            object obj = Deserialize(x_Xml, typeof(T), x_HandleException);
            return obj == null ? default(T) : (T)obj;
        }

        /// <summary>
        /// The same for settings values of one type (ElviZa.Config's ShippingCostCategoryData).
        /// </summary>
        public static class Value<T>
        {
            public static string SerializeObject(T x_Object)
            {
                return Serialize(x_Object);
            }

            public static T DeSerializeObject(string x_Xml)
            {
                return Deserialize<T>(x_Xml);
            }
        }
    }
}
