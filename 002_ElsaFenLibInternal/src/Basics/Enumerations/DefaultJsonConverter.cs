namespace ElsaFen.LibInternal.Basics.Enumerations
{
    using System;
    using System.Reflection;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Defines the <see cref="DefaultJsonConverter" />.
    /// </summary>
    public class DefaultJsonConverter : StringEnumConverter
    {
        /// <summary>
        /// Defines the defaultValue.
        /// </summary>
        private readonly Enum defaultValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultJsonConverter"/> class.
        /// </summary>
        /// <param name="defaultValue">The defaultValue<see cref="Enum"/>.</param>
        public DefaultJsonConverter(Enum defaultValue)
        {
            this.defaultValue = defaultValue;
        }

        /// <summary>
        /// The ReadJson.
        /// </summary>
        /// <param name="reader">The reader<see cref="JsonReader"/>.</param>
        /// <param name="objectType">The objectType<see cref="Type"/>.</param>
        /// <param name="existingValue">The existingValue<see cref="object"/>.</param>
        /// <param name="serializer">The serializer<see cref="JsonSerializer"/>.</param>
        /// <returns>The <see cref="object"/>.</returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                // Any failure in reading, such as an unknown name, falls back to the default value
                // instead of throwing.
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch
            {
                return this.defaultValue;
            }
        }

        /// <summary>
        /// The CanConvert.
        /// </summary>
        /// <param name="objectType">The objectType<see cref="Type"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public override bool CanConvert(Type objectType)
        {
            // The converter applies only to enums where the default value is a defined member of
            // that enum type.
            return base.CanConvert(objectType) && objectType.GetTypeInfo().IsEnum && this.defaultValue.GetType() == objectType && Enum.IsDefined(objectType, this.defaultValue);
        }
    }
}
