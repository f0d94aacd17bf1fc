/*
 * Turns a unit group entity, a default Guid and an origin enum value, into a hand-written XML form
 * and back, and gives it value equality. FromXml(string) moves a reader to the first real element
 * and hands it to FromXml(XmlReader), which walks the child elements until the root's end tag.
 * Default is parsed as a Guid and Origin is converted through XmlNameHelper.GetEnumMember. ToXml()
 * opens a root element named through XmlNameHelper and lets ToXml(XmlWriter) write Default and
 * Origin, with the enum name turned into its XML name by GetEnumXmlName. Read failures come out as
 * NhXmlReaderException.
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
    /// <summary>
    /// Both properties are value types, so they keep Guid.Empty and the enum default until XML sets
    /// them.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("UnitGroupDetails")]
    public class NhUnitGroupDetails : NhBaseEntity, IEquatable<NhUnitGroupDetails>
    {
        [System.Xml.Serialization.XmlElement]
        [XmlName("Default")]
        public Guid Default { get; set; }
        
        [System.Xml.Serialization.XmlElement]
        [XmlName("Origin")]
        public UnitGroupOrigin Origin { get; set; }



        public bool Equals(NhUnitGroupDetails other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Guid compares by value; Origin goes through object.Equals, so both enum values are
            // boxed and compared by value.
            return other.Default.Equals(Default) && Equals(other.Origin, Origin);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhUnitGroupDetails);
        }

        /// <summary>
        /// Example: if Default hashes to 5 and Origin to 1, the result is 5*397 ^ 1 = 1985 ^ 1 =
        /// 1984.
        /// </summary>
        public override int GetHashCode()
        {
            return Default.GetHashCode()*397 ^ Origin.GetHashCode();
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
                // Skips the declaration, whitespace and any element named "xml" in any casing;
                // reaching EOF leaves the reader off an element, and FromXml(reader) then returns
                // at once.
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
            // Expects the reader on this entity's start element; an empty or non-element node
            // leaves the object unchanged.
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhUnitGroupDetails));
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement) return;

            string tagName = reader.LocalName;

            string value = String.Empty;
            // Parsing ends at the end tag that carries this same local name.
            string currentClass = reader.LocalName;
            string currentProperty = String.Empty;
            Type type = null;

            try
            {
                // Moves past the root start tag and any whitespace that follows it.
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

                            #region Property: "Default" of type System.Guid

                            if (xmlNameHelper.IsProperty("Default", tagName))
                            {
                                currentProperty = "Default";
                                type = typeof(System.Guid);
                                // The raw text is kept in value before parsing, so a bad Guid such
                                // as "abc" makes Guid.Parse throw a FormatException that the catch
                                // reports with property Default, value "abc" and type Guid.
                                value = reader.ReadElementContentAsString();
                                Default = Guid.Parse(value);
                            }

                            #endregion Property: "Default" of type System.Guid

                            #region Property: "Origin" of type ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin

                            else if (xmlNameHelper.IsProperty("Origin", tagName))
                            {
                                currentProperty = "Origin";
                                type = typeof(ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin);
                                value = reader.ReadElementContentAsString();
                                // The helper maps the XML text to an enum member; whatever it
                                // throws on unknown text is wrapped by the catch below with
                                // property Origin.
                                Origin = xmlNameHelper.GetEnumMember<UnitGroupOrigin>(value);
                            }

                            #endregion Property: "Origin" of type ElsaFen.LibInternal.Basics.Enumerations.UnitGroupOrigin

                            #endregion Derived Properties

                            else
                            {
                                // An unknown non-empty child stops parsing with TagNotFound and
                                // reaches the caller unwrapped.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), currentClass, tagName);
                            }
                        }
                        else
                        {
                            // An empty child element is skipped, leaving its property at its
                            // earlier value.
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currentClass)
                    {
                        // Leaves the reader on the root end tag, so a caller reading a parent
                        // element can go on from there.
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitGroupDetails reached.");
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
                // Other exceptions are wrapped with the last tag, raw text, property and target
                // type.
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), currentClass, tagName, value, ex, currentProperty, type);
            }
        }

        /// <summary>
        /// creates a xml document of the member
        /// </summary>
        /// <returns></returns>
        public override String ToXml()
        {
            // The root tag name comes from the class's XmlName through the helper; a blank name
            // throws before anything is written.
            XmlNameHelper xmlName = new XmlNameHelper(typeof(NhUnitGroupDetails));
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
            // A blank result is returned as null.
            return string.IsNullOrWhiteSpace(re) ? null : re;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // A caller may pass a helper from outside; otherwise one is made for this type, and it
            // is needed below for the enum name.
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhUnitGroupDetails));

            writer.WriteStartElement("Default");
            // Guid.ToString uses the hyphenated 32-digit form, which Guid.Parse in FromXml
            // accepts.
            writer.WriteValue(Default.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("Origin");
            // The text written is what the helper gives for the enum member's name, and FromXml
            // reads it back through GetEnumMember.
            writer.WriteValue(nameHelper.GetEnumXmlName<UnitGroupOrigin>(Origin.ToString()));
            writer.WriteEndElement();
        }
    }
}
