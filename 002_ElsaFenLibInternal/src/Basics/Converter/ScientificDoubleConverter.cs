namespace ElsaFen.LibInternal.Basics.Converter
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Newtonsoft.Json;

    /// <summary>
    /// The scientific double converter.
    /// </summary>
    public class ScientificDoubleConverter : JsonConverter
    {
        /// <summary>
        /// The can convert type.
        /// </summary>
        /// <param name="objectType">
        /// The object type.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool CanConvert(Type objectType)
        {
            // Claims every type, but WriteJson handles only List<double>.
            return true;
        }

        /// <summary>
        /// Gets a value indicating whether this read.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool CanRead => true;

        /// <summary>
        /// The write json.
        /// </summary>
        /// <param name="writer">
        /// The writer.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="serializer">
        /// The serializer.
        /// </param>
        /// <exception cref="NotImplementedException">
        /// Unknown type for json converter
        /// </exception>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Each value is written in the E format with the invariant culture and 17 significant
            // digits, for example 1.5 as 1.5000000000000000E+000.
            if (value is List<double> list)
            {
                writer.WriteStartArray();

                foreach (double item in list)
                {
                    writer.WriteRawValue(item.ToString("E16", CultureInfo.InvariantCulture));
                }

                writer.WriteEndArray();
                
                return;
            }

            // Any type other than List<double> fails on write.
            throw new NotImplementedException("Unknown type for json converter");
        }

        /// <summary>
        /// The read json.
        /// </summary>
        /// <param name="reader">
        /// The reader.
        /// </param>
        /// <param name="objectType">
        /// The object type.
        /// </param>
        /// <param name="existingValue">
        /// The existing value.
        /// </param>
        /// <param name="serializer">
        /// The serializer.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reading is left to the serializer's default handling.
            return serializer.Deserialize(reader, objectType);
        }
    }
}
