/*
 * Describes a load duration distribution calculation: an optional time range, a list of
 * dimensions, an optional alarm formula and a comment, and converts it to and from XML.
 * FromXml(string) places an XmlReader on the first element. FromXml(XmlReader) then hands
 * TimeRange, AlarmFormula and each Dimension child to that object's own FromXml on the same
 * reader, and reads Comment as text. ToXml() wraps the output of ToXml(XmlWriter), which calls
 * ToXml on each sub-object inside an element it opens itself. Equality and hashing cover
 * TimeRange, Dimension and AlarmFormula but not Comment.
 */
#region Usings
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Collections.Generic;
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
    [XmlName("CharacValueCalculationLoadDurationDistribution")]
    public class NhCharacValueCalculationLoadDurationDistribution : NhBaseEntity, IEquatable<NhCharacValueCalculationLoadDurationDistribution>
    {
        #region Properties

        [XmlElement]
        [XmlName("TimeRange")]
        public NhTimeRange TimeRange { get; set; }

        /// <summary>
        /// Maps to Dimension elements that repeat directly in the XML, kept in document order. A
        /// parse that reaches the closing tag without any Dimension element sets this to null
        /// rather than to an empty array.
        /// </summary>
        [XmlElement]
        [XmlName("Dimension")]
        public NhLddDimension[] Dimension { get; set; }

        [XmlElement]
        [XmlName("Comment")]
        public string Comment { get; set; }

        [XmlElement]
        [XmlName("AlarmFormula")]
        public NhCharacValueCalculationAlarmFormula AlarmFormula { get; set; }

        #endregion Properties
        #region Methods

        #region Equals

        /// <summary>
        /// Dimension arrays match when they are the same reference, which covers both being null,
        /// or when both are non-null and SequenceEqual finds the same length and pairwise equal
        /// elements in order. TimeRange and AlarmFormula go through the static object.Equals, so
        /// two nulls count as equal. Comment plays no part.
        /// </summary>
        public bool Equals(NhCharacValueCalculationLoadDurationDistribution other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return (Equals(TimeRange, other.TimeRange)
                && (Dimension == other.Dimension || (Dimension != null && other.Dimension != null && Dimension.SequenceEqual(other.Dimension)))
                && Equals(AlarmFormula, other.AlarmFormula));
        }

        /// <summary>
        /// Requires exactly the same runtime type before the typed Equals runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((NhCharacValueCalculationLoadDurationDistribution)obj);
        }

        /// <summary>
        /// Combines the same three members as Equals with the multiplier 397, each null
        /// contributing 0, and unchecked lets the products wrap on overflow instead of throwing.
        /// For example, with all three null the result is 0. A Dimension array holding only one
        /// null element also folds to (0 * 397) ^ 0 = 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (TimeRange != null ? TimeRange.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Dimension != null
                    ? Dimension.Aggregate(0, (current, dimension) => (current * 397) ^ (dimension != null ? dimension.GetHashCode() : 0))
                    : 0);
                hashCode = (hashCode * 397) ^ (AlarmFormula != null ? AlarmFormula.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion Equals

        #region FromXml

        /// <summary>
        /// Does nothing for null or whitespace input. Otherwise it skips to the first element not
        /// named xml in any case and parses from there.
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
        /// On a start tag with content, reads child elements until the end tag whose local name
        /// matches this element, leaving the reader on that end tag. An empty element, or a
        /// starting node that is not an element, leaves the object untouched.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationLoadDurationDistribution));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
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


                    // Gathers the Dimension children as they appear, since the XML repeats the
                    // element once per dimension instead of wrapping them in a list element.
                    List<NhLddDimension> dictDimension = new List<NhLddDimension>();


                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                xmlText = reader.LocalName;
                                // Each Dimension child is parsed by a fresh NhLddDimension on the
                                // shared reader, which stops on that child's end tag. The outer
                                // loop then steps over that end tag through its non-element
                                // branch.
                                if(nameHelper.IsProperty("Dimension", xmlText))
                                {
                                    var tmpObjectDimension = new NhLddDimension();
                                    tmpObjectDimension.FromXml(reader);
                                    if (tmpObjectDimension != null)
                                        dictDimension.Add(tmpObjectDimension);
                                }      // end of list
                                else if(nameHelper.IsProperty("Comment", xmlText))
                                {
                                    // Comment is taken as raw text with no conversion, so this
                                    // branch cannot fail on content.
                                    propertyName = "Comment";
                                    propertyType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    Comment = value;
                                }// end of property
                                else if(nameHelper.IsProperty("TimeRange", xmlText))
                                {
                                        // A repeated TimeRange or AlarmFormula tag replaces the
                                        // earlier object with a newly parsed one.
                                        TimeRange = new NhTimeRange();
                                        TimeRange.FromXml(reader);
                                }// end of sub object
                                else if(nameHelper.IsProperty("AlarmFormula", xmlText))
                                {
                                        AlarmFormula = new NhCharacValueCalculationAlarmFormula();
                                        AlarmFormula.FromXml(reader);
                                }// end of sub object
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
                            if (reader.NodeType == XmlNodeType.EndElement)
                                if (reader.LocalName == className)
                                {

                                    // Dimension is assigned only here, when this element's own end
                                    // tag is reached, replacing any earlier array. If the input
                                    // ends first, the property keeps its previous value.
                                    Dimension = dictDimension.Count > 0 ? dictDimension.ToArray() : null;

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
                    // NhXmlReaderException from nested TimeRange, AlarmFormula or Dimension
                    // parsing propagates as is. Other failures become InvalidCast carrying
                    // propertyName and propertyType from the last text property read, which is
                    // Comment or still empty, because sub-object branches do not update them.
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
        /// Produces a complete document with an XML declaration and a root element named from
        /// XmlNameHelper, throwing NhXmlReaderException when that name is blank. The text is taken
        /// from the StringBuilder only after the writer has been disposed and flushed.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationLoadDurationDistribution));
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
        /// Writes children in the order TimeRange, Dimension, AlarmFormula, Comment; FromXml
        /// matches tags by name, so it does not depend on this order. The nameHelper argument is
        /// not passed to the sub-objects' ToXml calls.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhCharacValueCalculationLoadDurationDistribution));

            // A null sub-object is left out entirely, so reading the output into a new instance
            // keeps that property null.
            if(TimeRange != null)
            {
                writer.WriteStartElement("TimeRange");
                TimeRange.ToXml(writer);
                writer.WriteEndElement();
            }

            if(Dimension != null)
            {
                foreach(var value in Dimension)
                {
                    // Null array entries are skipped, so an array [a, null, b] is written as two
                    // Dimension elements and read back as a two-element array.
                    if (value != null)
                    {
                        writer.WriteStartElement("Dimension");
                        value.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }

            if(AlarmFormula != null)
            {
                writer.WriteStartElement("AlarmFormula");
                AlarmFormula.ToXml(writer);
                writer.WriteEndElement();
            }

            // Comment is written on every call, including when it is null or empty.
            if(true)
            {
                writer.WriteStartElement("Comment");
                writer.WriteValue(Comment);
                writer.WriteEndElement();
            }
        }

        #endregion ToXml

        #endregion Methods
    }

    #endregion Classes
}
