/*
 * Turns a single locale entry of a unit, a Country and a DisplayName string, into a hand-written
 * XML form and back, and gives it value equality. NhUnitDetails uses the equality when it compares
 * Locale arrays and calls FromXml(XmlReader) and ToXml(XmlWriter) for each <Locale> child.
 * FromXml(string) moves a reader to the first real element and hands it to FromXml(XmlReader),
 * which fills both strings until the root's end tag. ToXml() opens a root element named through
 * XmlNameHelper and lets ToXml(XmlWriter) write Country and then DisplayName.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("UnitLocale")]
    public class NhUnitLocale : NhBaseEntity, IEquatable<NhUnitLocale>
    {
        [System.Xml.Serialization.XmlElement]
        [XmlName("Country")]
        public String Country { get; set; }
        
        [System.Xml.Serialization.XmlElement]
        [XmlName("DisplayName")]
        public String DisplayName { get; set; }



        /// <summary>
        /// Used by SequenceEqual when NhUnitDetails compares its Locale arrays, so two entries
        /// match when both strings match, nulls included.
        /// </summary>
        public bool Equals(NhUnitLocale other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.Country, Country) && Equals(other.DisplayName, DisplayName);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhUnitLocale);
        }

        /// <summary>
        /// Either string may be null and then adds 0; example: both null gives 0*397 ^ 0 = 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (Country != null ? Country.GetHashCode() : 0)*397 ^ (DisplayName != null ? DisplayName.GetHashCode() : 0);
        }

        /// <summary>
        /// Null, empty or whitespace-only input leaves both properties unchanged.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = System.Xml.XmlReader.Create(stringReader);
                // Moves past the declaration and any element named "xml" in any casing; at EOF,
                // FromXml(reader) finds no element and returns.
                while (reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                {
                    if (reader.EOF)
                        break;

                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// reads the members from the given xml reader
        /// </summary>
        /// <param name="reader">the xml reader</param>
        public override void FromXml(XmlReader reader)
        {
            // Works on whatever element the reader stands on, so the root can be <UnitLocale> or
            // the <Locale> child inside a UnitDetails document.
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhUnitLocale));
            // An empty root such as <Locale/> leaves the object with null strings; NhUnitDetails
            // still adds that entry to its list.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement) return;

            string tagName = reader.LocalName;

            string value = String.Empty;
            // Parsing stops at the end tag with this local name, and the reader is left on it for
            // the calling parser.
            string currentClass = reader.LocalName;
            string currentProperty = String.Empty;
            Type type = null;

            try
            {
                // Moves past the root start tag and any whitespace right after it.
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (!reader.IsEmptyElement)
                        {
                            tagName = reader.LocalName;

                            #region Derived Properties

                            #region Property: "Country" of type System.String

                            if (xmlNameHelper.IsProperty("Country", tagName))
                            {
                                currentProperty = "Country";
                                type = typeof(System.String);
                                // Reads the text and moves to the next node in one step.
                                value = reader.ReadElementContentAsString();
                                Country = value;
                            }

                            #endregion Property: "Country" of type System.String

                            #region Property: "DisplayName" of type System.String

                            else if (xmlNameHelper.IsProperty("DisplayName", tagName))
                            {
                                currentProperty = "DisplayName";
                                type = typeof(System.String);
                                value = reader.ReadElementContentAsString();
                                DisplayName = value;
                            }

                            #endregion Property: "DisplayName" of type System.String

                            #endregion Derived Properties

                            else
                            {
                                // An unknown non-empty child stops parsing with TagNotFound, and
                                // inside NhUnitDetails this ends the whole parse.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), currentClass, tagName);
                            }
                        }
                        else
                        {
                            // Empty children are skipped, so their property keeps its earlier
                            // value.
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currentClass)
                    {
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitLocale reached.");
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is NhXmlReaderException) throw;
                // Other exceptions are wrapped with the last tag, raw text, property and type.
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), currentClass, tagName, value, ex, currentProperty, type);
            }
        }

        /// <summary>
        /// creates a xml document of the member
        /// </summary>
        /// <returns></returns>
        public override String ToXml()
        {
            // A blank root name from the helper throws before any output is written.
            XmlNameHelper xmlName = new XmlNameHelper(typeof(NhUnitLocale));
            var rootName = xmlName.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(rootName))
                throw new NhXmlReaderException(GetType(), rootName);

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(xmlName.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string re = sb.ToString();
            // Returns null instead of a blank string.
            return string.IsNullOrWhiteSpace(re) ? null : re;
        }

        /// <summary>
        /// Writes only the children; NhUnitDetails wraps them in its own &lt;Locale&gt; element.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhUnitLocale));

            writer.WriteStartElement("Country");
            writer.WriteValue(Country);
            writer.WriteEndElement();

            writer.WriteStartElement("DisplayName");
            writer.WriteValue(DisplayName);
            writer.WriteEndElement();
        }
    }
}
