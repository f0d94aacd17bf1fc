/*
 * Holds one dimension of a load duration distribution: an input channel and a unit identifier, a
 * field count, and a lower and upper border. It converts these to and from XML. FromXml(string)
 * positions an XmlReader on the first element, and FromXml(XmlReader) parses each child tag into
 * its property; the distribution entity also uses FromXml(XmlReader) to read each of its Dimension
 * children from a shared reader. ToXml() builds a standalone document around ToXml(XmlWriter),
 * which writes the five child elements without a wrapper. Equals and GetHashCode use
 * LogicalInputChannel, NumberOfFields and both borders, and Unit takes no part in either.
 */
#region Usings
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System.Data.Common;
#endregion
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    #region Classes

    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("LddDimension")]
    public class NhLddDimension : NhBaseEntity, IEquatable<NhLddDimension>
    {
        #region Properties

        /// <summary>
        /// Read with Guid.Parse and written with Guid.ToString, whose default hyphenated format
        /// Guid.Parse accepts.
        /// </summary>
        [XmlElement]
        [XmlName("LogicalInputChannel")]
        public Guid LogicalInputChannel { get; set; }
        [XmlElement]
        [XmlName("Unit")]
        public Guid Unit { get; set; }

        [XmlElement]
        [XmlName("NumberOfFields")]
        public int NumberOfFields { get; set; }

        /// <summary>
        /// Both borders are parsed and written with the invariant culture, so 2.5 is stored as 2.5
        /// even where the current culture would write 2,5.
        /// </summary>
        [XmlElement]
        [XmlName("LowerBorder")]
        public double LowerBorder { get; set; }

        [XmlElement]
        [XmlName("UpperBorder")]
        public double UpperBorder { get; set; }

        #endregion Properties
        #region Methods

        #region Equals

        /// <summary>
        /// Borders are compared with double.Equals, which, unlike ==, treats two NaN values as
        /// equal and so stays consistent with double.GetHashCode. Unit is not compared, so two
        /// dimensions that differ only in Unit are equal.
        /// </summary>
        public bool Equals(NhLddDimension other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return (Equals(LogicalInputChannel, other.LogicalInputChannel) && (NumberOfFields == other.NumberOfFields) && LowerBorder.Equals(other.LowerBorder) && UpperBorder.Equals(other.UpperBorder));
        }

        /// <summary>
        /// Accepts only the exact same runtime type, then defers to the typed Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((NhLddDimension)obj);
        }

        /// <summary>
        /// Folds the four compared members into one value with the multiplier 397, and unchecked
        /// lets the products wrap instead of throwing. With a channel hash h, NumberOfFields 10 and
        /// border hashes a and b, the result is (((((h * 397) ^ 10) * 397) ^ a) * 397) ^ b. Leaving
        /// Unit out matches Equals, so equal dimensions always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = LogicalInputChannel.GetHashCode();
                hashCode = (hashCode * 397) ^ NumberOfFields;
                hashCode = (hashCode * 397) ^ LowerBorder.GetHashCode();
                hashCode = (hashCode * 397) ^ UpperBorder.GetHashCode();
                return hashCode;
            }
        }

        #endregion Equals

        #region FromXml

        /// <summary>
        /// Null or whitespace input leaves the object unchanged. Otherwise the reader moves to the
        /// first element other than one named xml in any case, and parsing continues there.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var stringReader = new StringReader(xml))
            {
                var reader = XmlReader.Create(stringReader);
                while ((reader.NodeType != XmlNodeType.Element
                    || reader.LocalName.ToLower() == "xml")
                    && !reader.EOF)
                    reader.Read();
                FromXml(reader);
            }
        }

        /// <summary>
        /// Must be called with the reader on this dimension's start tag. It stops on the first end
        /// tag with the same local name without reading past it, which lets the distribution
        /// entity's loop continue on the same reader after each Dimension child.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhLddDimension));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // These locals record the tag and text being parsed so the catch block can
                // describe a failure. className is the dimension's own tag name, for example
                // Dimension when called from the distribution.
                var xmlText = reader.LocalName;
                var value = string.Empty;
                var className = reader.LocalName;
                var propertyName = string.Empty;
                Type propertyType = null;
                try
                {
                    reader.Read();

                    while(reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // A self-closing child such as <Unit/> is skipped and leaves that
                            // property at its prior value.
                            if (!reader.IsEmptyElement)
                            {
                                xmlText = reader.LocalName;
                                // Children may appear in any order, and a tag matching no property
                                // raises TagNotFound. Each text is read with
                                // ReadElementContentAsString, which leaves the reader after the
                                // child's end tag.
                                if (nameHelper.IsProperty("LogicalInputChannel", xmlText))
                                {
                                    propertyName = "LogicalInputChannel";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // Guid.Parse throws FormatException on malformed text, which
                                    // the catch block wraps as InvalidCast naming
                                    // LogicalInputChannel and Guid.
                                    LogicalInputChannel = Guid.Parse(value);
                                }// end of property
                                else if (nameHelper.IsProperty("Unit", xmlText))
                                {
                                    propertyName = "Unit";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    Unit = Guid.Parse(value);
                                }// end of property
                                else if (nameHelper.IsProperty("NumberOfFields", xmlText))
                                {
                                    propertyName = "NumberOfFields";
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    // Parsed with the invariant culture, so
                                    // <NumberOfFields>12</NumberOfFields> sets 12. Text beyond the
                                    // Int32 range raises OverflowException, which is wrapped like
                                    // any other parse failure.
                                    NumberOfFields = int.Parse(value, CultureInfo.InvariantCulture);
                                }// end of property
                                else if (nameHelper.IsProperty("LowerBorder", xmlText))
                                {
                                    propertyName = "LowerBorder";
                                    propertyType = typeof(Double);
                                    value = reader.ReadElementContentAsString();
                                    // With the invariant culture, <LowerBorder>0.75</LowerBorder>
                                    // gives 0.75 whatever the thread's culture, matching how
                                    // ToXml(XmlWriter) formats the value.
                                    LowerBorder = double.Parse(value, CultureInfo.InvariantCulture);
                                }// end of property
                                else if(nameHelper.IsProperty("UpperBorder", xmlText))
                                {
                                    propertyName = "UpperBorder";
                                    propertyType = typeof(Double);
                                    value = reader.ReadElementContentAsString();
                                    UpperBorder = double.Parse(value, CultureInfo.InvariantCulture);
                                }// end of property
                                else
                                    throw new NhXmlReaderException
                                        (Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                                        GetType(), className, xmlText);
                            }
                            else
                                reader.Read();
                        }
                        else
                        {
                            // Whitespace, text and the end tags of children fall through to Read.
                            // Only the end tag named like className ends the parse.
                            if (reader.NodeType == XmlNodeType.EndElement)
                                if (reader.LocalName == className)
                                {
                                    return;
                                }
                            if (reader.EOF)
                                throw new Exception("End of File in from xml method of "
                                    + GetType().ToString() + " reached.");
                            reader.Read();
                        }
                    }//end of while
                }//end of try
                catch (Exception ex)
                {
                    // Reader exceptions already carry their own details and are rethrown
                    // unchanged. Others, including the end-of-file exception above, are wrapped
                    // with the last recorded tag, text, property name and type.
                    if (ex is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
                                        GetType(), className, xmlText, value, ex, propertyName, propertyType);
                }//end of catch
            }
        }

        #endregion FromXml

        #region ToXml

        /// <summary>
        /// Wraps the child elements in a root element named by XmlNameHelper after an XML
        /// declaration, and a blank name throws NhXmlReaderException first. The StringBuilder is
        /// read only after disposing the writer, which flushes it, and null is returned if the text
        /// is still blank.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhLddDimension));
            var rootname = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(rootname))
                throw new NhXmlReaderException(GetType(), rootname);

            StringBuilder xml = new StringBuilder();
            using (var w = XmlWriter.Create(xml))
            {
                w.WriteProcessingInstruction("xml", "version=\"1.0\"");
                w.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(w);
                w.WriteEndElement();
                w.WriteEndDocument();
            }

            var result = xml.ToString();
            if (string.IsNullOrWhiteSpace(result))
                return null;
            return result;
        }

        /// <summary>
        /// Writes LowerBorder, UpperBorder, NumberOfFields, LogicalInputChannel and Unit in that
        /// order, on every call and without a wrapping element; the caller opens and closes the
        /// Dimension element. FromXml accepts the children in any order.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhLddDimension));

            if(true)
            {
                writer.WriteStartElement("LowerBorder");
                // Invariant formatting keeps a dot as the decimal separator, so the double.Parse
                // in FromXml can read the value back.
                writer.WriteValue(LowerBorder.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if(true)
            {
                writer.WriteStartElement("UpperBorder");
                writer.WriteValue(UpperBorder.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if(true)
            {
                writer.WriteStartElement("NumberOfFields");
                writer.WriteValue(NumberOfFields.ToString());
                writer.WriteEndElement();
            }

            if(true)
            {
                // Both identifiers are written in Guid's default hyphenated format, which
                // Guid.Parse in FromXml reads back.
                writer.WriteStartElement("LogicalInputChannel");
                writer.WriteValue(LogicalInputChannel.ToString());
                writer.WriteEndElement();
            }

            if(true)
            {
                writer.WriteStartElement("Unit");
                writer.WriteValue(Unit.ToString());
                writer.WriteEndElement();
            }
        }

        #endregion ToXml

        #endregion Methods
    }

    #endregion Classes
}
