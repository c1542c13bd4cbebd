using System;
using Newtonsoft.Json;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Utils.DataManipulation
{
    /// <summary>
    /// JSON Number format Converter
    /// </summary>
    /// <seealso cref="Newtonsoft.Json.JsonConverter" />
    public class CustomNumberFormatJsonConverter : JsonConverter
    {
        /// <summary>
        /// A null culture means the invariant culture is used when writing, so output does not
        /// depend on the machine's locale.
        /// </summary>
        private CultureInfo _CultureInfo;

        private string _StringFormat;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomNumberFormatJsonConverter"/> class.
        /// </summary>
        /// <param name="x_StringFormat">The x_ string format.</param>
        /// <param name="x_CultureInfo">The x_ culture information.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomNumberFormatJsonConverter(string x_StringFormat, CultureInfo x_CultureInfo = null)
        {
            this._CultureInfo = x_CultureInfo;

            this._StringFormat = x_StringFormat;
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="CustomNumberFormatJsonConverter"/> can read.
        /// </summary>
        /// <value><c>true</c> if this instance can read; otherwise, <c>false</c>.</value>
        public override bool CanRead
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// Reads the json.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value.</param>
        /// <param name="serializer">The serializer.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reading does no parsing; the raw token value is returned, so a number written as
            // text comes back as a string.
            return reader.Value;
        }

        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvert(Type objectType)
        {
            // Returning true for every type means this converter must only be attached where
            // numeric output is wanted.
            return true; // this converter will work for any type you tell Json.NET to use it with
        }

        /// <summary>
        /// Writes the json.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The serializer.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The formatted text is written raw and is not quoted or escaped, so the format must
            // produce valid JSON; for example "{0:0.00}" turns 3.5 into 3.50, while a culture with
            // a decimal comma would write 3,50 and break the JSON.
            writer.WriteRawValue(string.Format(this._CultureInfo!=null?this._CultureInfo: CultureInfo.InvariantCulture, this._StringFormat, value));
        }
    }
}
