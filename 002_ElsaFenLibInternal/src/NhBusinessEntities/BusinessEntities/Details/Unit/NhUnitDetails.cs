/*
 * Turns a unit entity made of the ToSi and FromSi strings and a Locale array into a hand-written
 * XML form and back, and gives it value equality. FromXml(string) moves a reader to the first real
 * element and hands it to FromXml(XmlReader). That method walks the child elements, sets the two
 * strings directly and passes each Locale element to NhUnitLocale.FromXml, collecting the results
 * until the root's end tag. ToXml() opens a root element named through XmlNameHelper and lets
 * ToXml(XmlWriter) write FromSI, every non-null Locale and ToSI in that order. Read failures come
 * out as NhXmlReaderException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit
{
    /// <summary>
    /// Entity holding two strings plus zero or more NhUnitLocale entries; the XmlName attributes
    /// give the tag names that XmlNameHelper works with.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor-services.example/synergia/")]
    [XmlName("UnitDetails")]
    public class NhUnitDetails : NhBaseEntity, IEquatable<NhUnitDetails>
    {
        [System.Xml.Serialization.XmlElement("ToSI")]
        [XmlName("ToSI")]
        public String ToSi { get; set; }
        
        [System.Xml.Serialization.XmlElement("FromSI")]
        [XmlName("FromSI")]
        public String FromSi { get; set; }
        
        
        /// <summary>
        /// Null when no Locale element was read; FromXml never leaves an empty array here.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Locale")]
        [XmlName("Locale")]
        public NhUnitLocale[] Locale { get; set; }



        /// <summary>
        /// Both Locale arrays null count as equal through the ReferenceEquals test, while one null
        /// and one non-null count as unequal.
        /// </summary>
        public bool Equals(NhUnitDetails other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Locale is an array, so its entries are compared in order rather than the array
            // references: two instances with equal locale lists but separate arrays are equal.
            return Equals(other.ToSi, ToSi) && Equals(other.FromSi, FromSi)
                && (ReferenceEquals(other.Locale, Locale) || (other.Locale != null && Locale != null && other.Locale.SequenceEqual(Locale)));
        }

        /// <summary>
        /// Any object that is not an NhUnitDetails becomes null through the as-cast and so compares
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhUnitDetails);
        }

        /// <summary>
        /// Example: ToSi and FromSi both null with two locales gives (0*397 ^ 0)*397 ^ 2 = 2.
        /// </summary>
        public override int GetHashCode()
        {
            // Hash mirrors Equals field by field; Locale contributes its entry count,
            // consistent with the content comparison above.
            return ((ToSi != null ? ToSi.GetHashCode() : 0)*397 ^ (FromSi != null ? FromSi.GetHashCode() : 0))*397 ^ (Locale != null ? Locale.Length : 0);
        }

        /// <summary>
        /// Null, empty or whitespace-only input leaves every property unchanged.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = System.Xml.XmlReader.Create(stringReader);
                // Skips the declaration, whitespace and any element named "xml" in any casing,
                // stopping on the first other element; at EOF the reader is not on an element, so
                // FromXml(reader) returns at once.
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
            // Expects the reader on this entity's own start element; an empty root such as
            // <UnitDetails/> or a non-element node leaves the object as it was.
            XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhUnitDetails));
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement) return;

            string tagName = reader.LocalName;

            string value = String.Empty;
            // The root's local name, whatever it is, marks the end tag that stops the loop, so the
            // method works under any root name.
            string currentClass = reader.LocalName;
            string currentProperty = String.Empty;
            Type type = null;

            try
            {
                // Steps past the root start tag and any whitespace right after it to reach the
                // first child node.
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

                // Locale entries build up here and are only copied to the Locale property when the
                // root end tag is reached.
                List<NhUnitLocale> newLocale = new List<NhUnitLocale>();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (!reader.IsEmptyElement)
                        {
                            tagName = reader.LocalName;

                            #region Derived Properties

                            #region Property: "FromSi" of type System.String

                            // ReadElementContentAsString consumes the whole child element, leaving
                            // the reader on the next node, so the loop does not call Read itself
                            // in this branch.
                            if (xmlNameHelper.IsProperty("FromSi", tagName))
                            {
                                currentProperty = "FromSi";
                                type = typeof(System.String);
                                value = reader.ReadElementContentAsString();
                                FromSi = value;
                            }

                            #endregion Property: "FromSi" of type System.String

                            #region Property: "Locale" of type NhUnitLocale[]

                            else if (xmlNameHelper.IsProperty("Locale", tagName))
                            {
                                // NhUnitLocale.FromXml takes the <Locale> element as its own root
                                // and returns with the reader on </Locale>; that end tag does not
                                // match currentClass, so the loop's last branch reads past it.
                                NhUnitLocale newLocaleItem = new NhUnitLocale();
                                newLocaleItem.FromXml(reader);
                                if (newLocaleItem != null)
                                {
                                    if (newLocale == null)
                                    {
                                        newLocale = new List<NhUnitLocale>();
                                    }

                                    newLocale.Add(newLocaleItem);
                                }
                            }

                            #endregion Property: "Locale" of type NhUnitLocale[]

                            #region Property: "ToSi" of type System.String

                            else if (xmlNameHelper.IsProperty("ToSi", tagName))
                            {
                                currentProperty = "ToSi";
                                type = typeof(System.String);
                                value = reader.ReadElementContentAsString();
                                ToSi = value;
                            }

                            #endregion Property: "ToSi" of type System.String

                            #endregion Derived Properties

                            else
                            {
                                // A non-empty child whose name matches none of the three
                                // properties stops parsing; NhXmlReaderException is rethrown
                                // unchanged by the catch below.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), currentClass, tagName);
                            }
                        }
                        else
                        {
                            // An empty child element such as <ToSI/> is stepped over, so its
                            // property keeps its earlier value.
                            reader.Read();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == currentClass)
                    {
                        // Replaces Locale as a whole: no entries read gives null, so earlier
                        // entries do not carry over between calls.
                        Locale = newLocale.Count > 0 ? newLocale.ToArray() : null;
                        return;
                    }
                    else if (reader.EOF)
                    {
                        throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitDetails reached.");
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
                // Any other failure, such as an XmlException from the reader, is wrapped with the
                // last tag, raw value, property and type to show where reading stopped.
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), currentClass, tagName, value, ex, currentProperty, type);
            }
        }

        /// <summary>
        /// creates a xml document of the member
        /// </summary>
        /// <returns></returns>
        public override String ToXml()
        {
            // The root tag comes from the class's XmlName through the helper; a blank name throws
            // before anything is written.
            XmlNameHelper xmlName = new XmlNameHelper(typeof(NhUnitDetails));
            var rootName = xmlName.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(rootName))
                throw new NhXmlReaderException(GetType(), rootName);

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Written to the StringBuilder ahead of the root element; the using block disposes
                // the writer, which flushes everything into sb before it is read.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(xmlName.GetXmlClassname());
                ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string re = sb.ToString();
            // Callers get null rather than a blank string when nothing was produced.
            return string.IsNullOrWhiteSpace(re) ? null : re;
        }

        /// <summary>
        /// Writes only the child elements; the caller must already have opened the enclosing
        /// element and closes it afterwards.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhUnitDetails));

            writer.WriteStartElement("FromSI");
            writer.WriteValue(FromSi);
            writer.WriteEndElement();

            // Null entries in the array are left out, so reading the output back yields only the
            // non-null locales.
            if (Locale != null)
            {
                foreach (NhUnitLocale newLocaleItem in Locale)
                {
                    if (newLocaleItem == null)
                        continue;

                    writer.WriteStartElement("Locale");
                    newLocaleItem.ToXml(writer);
                    writer.WriteEndElement();
                }
            }

            writer.WriteStartElement("ToSI");
            writer.WriteValue(ToSi);
            writer.WriteEndElement();
        }
    }
}
