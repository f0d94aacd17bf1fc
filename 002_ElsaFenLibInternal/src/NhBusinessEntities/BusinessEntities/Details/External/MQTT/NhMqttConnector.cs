using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT
{
    /// <inheritdoc cref="NhBaseEntity" />
    /// <summary>
    /// <para> Class NhMqttConnector </para> 
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("MqttConnector")]
    public class NhMqttConnector : NhBaseEntity, IEquatable<NhMqttConnector>
    {
        /// <summary>
        /// das Serverseinstellungen mit Benutzer, Passwort und Domain.
        /// </summary>
        [XmlElement]
        [XmlName("Server")]
        public NhServerSettings Server { get; set; }

        /// <summary>
        /// Proxy Einstellungene für Remote Zugriff über Proxy Server. Serveradresse muss auch gefüllt sein.
        /// </summary>
        [XmlElement]
        [XmlName("Proxy")]
        public NhProxySettings Proxy { get; set; }

        /// <summary>
        /// Die MQTT-Geräteeinstellungen.
        /// </summary>
        [XmlElement]
        [XmlName("Mqtt","Device","Mqtt")] 
        public NhMqttDeviceSettings Mqtt { get; set; }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(NhMqttConnector other)
        {
            // A null argument is never equal; this also keeps the property comparisons below from
            // dereferencing null.
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Each part is compared with the static object.Equals, so two null parts count as
            // equal and a null against a set part does not.
            return Equals(Server, other.Server) && Equals(Proxy, other.Proxy) && Equals(Mqtt, other.Mqtt);
        }

        /// <inheritdoc />
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param><filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type match, so a derived instance never equals a base instance even
            // with the same settings, keeping equality symmetric.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((NhMqttConnector) obj);
        }

        /// <inheritdoc />
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hash uses the same three parts as Equals, so equal connectors always hash alike;
                // a null part contributes zero.
                var hashCode = (Server != null ? Server.GetHashCode() : 0);
                // Multiplying by the odd constant 397 before the XOR makes the order matter:
                // Server=5, Proxy=0 gives 1985 while Server=0, Proxy=5 gives 5.
                hashCode = (hashCode * 397) ^ (Proxy != null ? Proxy.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Mqtt != null ? Mqtt.GetHashCode() : 0);

                return hashCode;
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Erstellt einen Datensatz auf Basis einer übergebenen XML-Datei.
        /// </summary>
        /// <param name="xml"> Die XML-Zeichenkette muss die NhMqttConnector-Eigenschaften enthalten, wie sie von der Methode ToXml() als Zeichenkette zurückgegeben werden. </param>
        public override void FromXml(string xml)
        {
            // An empty or blank string leaves every property as it was rather than clearing it.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var txtReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(txtReader);

                // Skips the declaration and any leading non-element nodes so the reader stands on
                // the root element when handed over.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Erstellt einen Datensatz auf Basis einer übergebenen XML-Datei.
        /// </summary>
        /// <param name="reader"> Eine Instanz der XML Klasse "XmlReader", die die XML-Datei enthält, wie sie von der Methode ToXml() als Stream zurückgegeben wird. </param>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhMqttConnector));

            // An empty root element or a reader not on an element reads nothing, and the
            // properties keep their earlier values.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var currentElementName = reader.LocalName;
                var xmlValueString = string.Empty;
                // The root name is kept so the loop stops only at its own end tag, not at the end
                // tags of the nested settings.
                var currentCallerName = reader.LocalName;
                var xmlPropertyName = string.Empty;
                Type xmlPropertyType = null;

                try
                {
                    reader.Read();

                    //Whitespaces überlesen
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    //Bis zum Ende oder zum EndElement des aktuellen Aufrufers lesen
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                currentElementName = reader.LocalName;

                                // Each nested settings object reads its own element through to
                                // that element's end tag; a repeated element replaces the earlier
                                // value.
                                if (nameHelper.IsProperty("Server", currentElementName))
                                {
                                    this.Server = new NhServerSettings();
                                    this.Server.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Proxy", currentElementName))
                                {
                                    this.Proxy = new NhProxySettings();
                                    this.Proxy.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("Mqtt", currentElementName))
                                {
                                    this.Mqtt = new NhMqttDeviceSettings();
                                    this.Mqtt.FromXml(reader);
                                }
                                else
                                {
                                    // Any unknown non-empty child element aborts the whole read
                                    // instead of being skipped.
                                    throw new NhXmlReaderException(
                                        NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType()
                                        , currentCallerName
                                        , currentElementName
                                    );
                                }
                            }
                            else
                            {
                                // Empty child elements are passed over, so an empty Server, Proxy
                                // or Mqtt element leaves that property unchanged.
                                reader.Read();
                            }
                        }
                        else
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currentCallerName)
                            {
                                return;
                            }

                            if (reader.EOF)
                            {
                                throw new Exception(
                                    "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities" +
                                    ".BusinessEntities.Details.External.NhMqttConnector reached."
                                );
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception exeption)
                {
                    // Reader exceptions from nested objects pass through unchanged so their tag
                    // and type details are not wrapped again.
                    if (exeption is NhXmlReaderException)
                    {
                        throw;
                    }

                    // All other failures are wrapped with the root and element names reached so
                    // far; the value, property name and type stay empty here because this class
                    // reads no scalar values.
                    throw new NhXmlReaderException(
                        NhXmlReaderExceptionEnum.InvalidCast,
                        this.GetType()
                        , currentCallerName
                        , currentElementName
                        , xmlValueString
                        , exeption
                        , xmlPropertyName
                        , xmlPropertyType
                    );
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhMqttConnector));

            var xmlClassName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var result = new StringBuilder();

            using (var writer = XmlWriter.Create(result))
            {
                // The declaration is written as a processing instruction; FromXml(string) skips it
                // by its "xml" name.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // The root name comes from the class XmlName attribute, which must match what
                // FromXml expects as the caller name.
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xmlString = result.ToString();

            // An empty result is returned as null rather than an empty string.
            return string.IsNullOrWhiteSpace(xmlString)
                ? null
                : xmlString;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhMqttConnector));
            }

            // Null parts write no element, so reading the output back leaves those properties
            // untouched on the target.
            if (this.Server != null)
            {
                writer.WriteStartElement("Server");
                this.Server.ToXml(writer);
                writer.WriteEndElement();
            }

            if (this.Proxy != null)
            {
                writer.WriteStartElement("Proxy");
                this.Proxy.ToXml(writer);
                writer.WriteEndElement();
            }

            if (this.Mqtt != null)
            {
                writer.WriteStartElement("Mqtt");
                this.Mqtt.ToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
