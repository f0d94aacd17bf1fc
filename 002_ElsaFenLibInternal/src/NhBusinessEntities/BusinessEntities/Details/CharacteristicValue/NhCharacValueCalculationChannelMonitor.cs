/*
 * Holds a channel monitor calculation's delay, interval and calculation type, and converts them to
 * and from XML, with value equality over the same three fields. Reading starts in FromXml(string).
 * It moves an XmlReader onto the first element and hands off to FromXml(XmlReader), which walks
 * the child elements, matches each tag through XmlNameHelper and parses its text into the matching
 * property. Writing mirrors this. ToXml() opens a document whose root is the class's XML name, and
 * ToXml(XmlWriter) emits one child element per property, so the string from ToXml can be fed back
 * to FromXml.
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

    /// <summary>
    /// The XmlName attributes give the tag names. The reader matches incoming tags against them
    /// through XmlNameHelper.IsProperty, while the writer uses the same names as string literals.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("CharacValueCalculationChannelMonitor")]
    public class NhCharacValueCalculationChannelMonitor : NhBaseEntity, IEquatable<NhCharacValueCalculationChannelMonitor>
    {
        #region Properties

        [XmlElement]
        [XmlName("Delay")]
        public int Delay { get; set; }

        /// <summary>
        /// Stored in XML as the text returned by XmlNameHelper.GetEnumXmlName, not as the enum's
        /// numeric value, and read back through GetEnumMember.
        /// </summary>
        [XmlElement]
        [XmlName("CalculationType")]
        public TriggerValidatorCalculation CalculationType { get; set; }

        [XmlElement]
        [XmlName("CalculationInterval")]
        public int CalculationInterval { get; set; }

        #endregion Properties
        #region Methods

        #region Equals

        /// <summary>
        /// Equality compares Delay, CalculationInterval and CalculationType.
        /// </summary>
        public bool Equals(NhCharacValueCalculationChannelMonitor other)
        {
            // A null argument is never equal, and the same reference returns true before any field
            // is compared.
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return Delay == other.Delay
                && CalculationInterval == other.CalculationInterval
                && CalculationType == other.CalculationType;
        }

        /// <summary>
        /// Only an object of exactly the same runtime type can be equal, so an instance of a
        /// derived class never equals a base instance even with identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((NhCharacValueCalculationChannelMonitor)obj);
        }

        public override int GetHashCode()
        {
            // The hash is the Delay value itself, which stays consistent with Equals since Delay
            // is one of the fields compared.
            return Delay;
        }

        #endregion Equals

        #region FromXml

        /// <summary>
        /// Returns without touching any property when the string is null, empty or whitespace.
        /// Otherwise it moves past leading non-element nodes, and into any element named xml in any
        /// letter case, so parsing starts at the first other element.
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
        /// Expects the reader on this entity's start tag. On any other node, or on an empty
        /// element, it returns and leaves all properties unchanged. On success it stops on the
        /// matching end tag without reading past it, so a caller parsing a parent element moves on
        /// with its own Read.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationChannelMonitor));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                // xmlText, value, propertyName and propertyType track the tag being parsed, so the
                // catch block can report which element and text failed. className is the entity's
                // own tag name and marks where parsing ends.
                var xmlText = reader.LocalName;
                var value = string.Empty;
                var className = reader.LocalName;
                var propertyName = string.Empty;
                Type propertyType = null;
                try
                {
                    // Steps from the start tag onto its content; the loop below then drops
                    // whitespace between the start tag and the first child.
                    reader.Read();

                    while(reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // A self-closing child such as <Delay/> is stepped over, so that
                            // property keeps its current value.
                            if (!reader.IsEmptyElement)
                            {
                                xmlText = reader.LocalName;
                                // Tags may come in any order, and any other non-empty tag raises
                                // TagNotFound. Each recognised tag's text is read with
                                // ReadElementContentAsString, which also moves the reader past the
                                // child's end tag. For example, <Delay>250</Delay> sets Delay to
                                // 250.
                                if (nameHelper.IsProperty("Delay", xmlText))
                                {
                                    propertyName = "Delay";
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    Delay = int.Parse(value, CultureInfo.InvariantCulture);
                                }// end of property
                                else if(nameHelper.IsProperty("CalculationInterval", xmlText))
                                {
                                    propertyName = "CalculationInterval";
                                    propertyType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    CalculationInterval = int.Parse(value, CultureInfo.InvariantCulture);
                                }// end of property
                                else if(nameHelper.IsProperty("CalculationType", xmlText))
                                {
                                    propertyName = "CalculationType";
                                    propertyType = typeof(TriggerValidatorCalculation);
                                    value = reader.ReadElementContentAsString();
                                    // Turns the enum text back into a member through
                                    // XmlNameHelper, the counterpart of GetEnumXmlName in
                                    // ToXml(XmlWriter); a round trip depends on the two agreeing.
                                    CalculationType = nameHelper.GetEnumMember<TriggerValidatorCalculation>(value);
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
                            // Text, whitespace and the end tags of children are skipped here.
                            // Parsing stops only at an end tag whose local name equals className.
                            if (reader.NodeType == XmlNodeType.EndElement)
                                if (reader.LocalName == className)
                                {
                                    return;
                                }
                            // This plain exception is caught below and rethrown as an InvalidCast
                            // NhXmlReaderException.
                            if (reader.EOF)
                                throw new Exception("End of File in from xml method of "
                                    + GetType().ToString() + " reached.");
                            reader.Read();
                        }
                    }//end of while
                }//end of try
                catch (Exception ex)
                {
                    // Reader exceptions pass through unchanged. Anything else, such as the
                    // FormatException from int.Parse on <Delay>abc</Delay>, is wrapped with the
                    // tag, text, property name and type last recorded.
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
        /// Builds a standalone document made of an XML declaration, a root element named by
        /// XmlNameHelper.GetXmlClassname, and the properties written by ToXml(XmlWriter). A blank
        /// class name raises NhXmlReaderException before anything is written.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationChannelMonitor));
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

            // The StringBuilder is read only after the using block has disposed the writer, which
            // flushes buffered output into it.
            var result = xml.ToString();
            if (string.IsNullOrWhiteSpace(result))
                return null;
            return result;
        }

        /// <summary>
        /// Writes only the child elements, never a wrapping element, so the caller must open and
        /// close the element itself, as ToXml() does with the root. When no helper is passed, one
        /// is built for this type to translate CalculationType.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationChannelMonitor));

            // Every property is written on every call, whatever its value, so a zero Delay still
            // produces <Delay>0</Delay>.
            if(true)
            {
                writer.WriteStartElement("Delay");
                writer.WriteValue(Delay.ToString());
                writer.WriteEndElement();
            }

            if(true)
            {
                writer.WriteStartElement("CalculationInterval");
                writer.WriteValue(CalculationInterval.ToString());
                writer.WriteEndElement();
            }

            if(true)
            {
                writer.WriteStartElement("CalculationType");
                writer.WriteValue(nameHelper.GetEnumXmlName<TriggerValidatorCalculation>(CalculationType.ToString()));
                writer.WriteEndElement();
            }
        }

        #endregion ToXml

        #endregion Methods
    }

    #endregion Classes
}
