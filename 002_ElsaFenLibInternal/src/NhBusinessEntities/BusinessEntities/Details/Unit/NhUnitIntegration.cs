/*
 * Turns a unit integration entity, a Formula string and an IntegratedUnit Guid, into a
 * hand-written XML form and back, and gives it value equality. FromXml(string) moves a reader to
 * the first real element and hands it to FromXml(XmlReader), which reads Formula as text and
 * parses IntegratedUnit with Guid.Parse until the root's end tag. ToXml() opens a root element
 * named through XmlNameHelper and lets ToXml(XmlWriter) write Formula and then IntegratedUnit.
 * Read failures come out as NhXmlReaderException naming the property being read.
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
    [XmlName("UnitIntegration")]
    public class NhUnitIntegration : NhBaseEntity, IEquatable<NhUnitIntegration>
    {
        [System.Xml.Serialization.XmlElement]
        [XmlName("Formula")]
        public String Formula { get; set; }
        
        /// <summary>
        /// A value type, so it stays Guid.Empty when the XML has no usable IntegratedUnit element.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [XmlName("IntegratedUnit")]
        public Guid IntegratedUnit { get; set; }



        public bool Equals(NhUnitIntegration other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // The static object.Equals treats two null Formulas as equal, and Guid compares by
            // value.
            return Equals(other.Formula, Formula) && other.IntegratedUnit.Equals(IntegratedUnit);
        }

        /// <summary>
        /// Objects of any other type turn into null through the as-cast and compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhUnitIntegration);
        }

        /// <summary>
        /// A null Formula adds 0, so the hash then comes from IntegratedUnit alone.
        /// </summary>
        public override int GetHashCode()
        {
            return (Formula != null ? Formula.GetHashCode() : 0)*397 ^ IntegratedUnit.GetHashCode();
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
                // Moves past the declaration and any element named "xml" in any casing; if EOF
                // comes first, FromXml(reader) finds no element and returns.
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
            // Expects the reader on this entity's start element; an empty or non-element node is a
            // no-op.
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhUnitIntegration));
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement) return;

            string tagName = reader.LocalName;

            string value = String.Empty;
            // The loop ends at the end tag that carries this same local name.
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

                            #region Property: "Formula" of type System.String

                            if (xmlNameHelper.IsProperty("Formula", tagName))
                            {
                                currentProperty = "Formula";
                                type = typeof(System.String);
                                // Consumes the whole element and leaves the reader on the next
                                // node.
                                value = reader.ReadElementContentAsString();
                                Formula = value;
                            }

                            #endregion Property: "Formula" of type System.String

                            #region Property: "IntegratedUnit" of type System.Guid

                            else if (xmlNameHelper.IsProperty("IntegratedUnit", tagName))
                            {
                                currentProperty = "IntegratedUnit";
                                type = typeof(System.Guid);
                                value = reader.ReadElementContentAsString();
                                // Text that is not a valid Guid makes Guid.Parse throw, and the
                                // catch reports it with this property name and the raw text.
                                IntegratedUnit = Guid.Parse(value);
                            }

                            #endregion Property: "IntegratedUnit" of type System.Guid

                            #endregion Derived Properties

                            else
                            {
                                // An unknown non-empty child stops parsing with TagNotFound, which
                                // is passed on unwrapped.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), currentClass, tagName);
                            }
                        }
                        else
                        {
                            // An empty child such as <Formula/> is skipped, leaving the property
                            // at its earlier value.
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currentClass)
                    {
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitIntegration reached.");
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
                // Wraps any other exception with the last tag, raw text, property and type.
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), currentClass, tagName, value, ex, currentProperty, type);
            }
        }

        /// <summary>
        /// creates a xml document of the member
        /// </summary>
        /// <returns></returns>
        public override String ToXml()
        {
            // A blank root name from the helper throws before any output is produced.
            XmlNameHelper xmlName = new XmlNameHelper(typeof(NhUnitIntegration));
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
        /// Writes only the children; the caller opens and closes the enclosing element.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhUnitIntegration));

            writer.WriteStartElement("Formula");
            writer.WriteValue(Formula);
            writer.WriteEndElement();

            writer.WriteStartElement("IntegratedUnit");
            // Hyphenated Guid text, which Guid.Parse reads back in FromXml.
            writer.WriteValue(IntegratedUnit.ToString());
            writer.WriteEndElement();
        }
    }
}
