/*
 * Converts a filter description (comment, specification, ordered stages, optional input data rate)
 * to and from XML and compares instances by value. FromXml(string) moves past the declaration and
 * any leading non-element nodes, then hands the reader to FromXml(XmlReader). That overload walks
 * the child elements, passing Specification and each Stage to their own FromXml. Stages are
 * collected in a list that becomes the Stage array when the outer end tag is reached. ToXml()
 * wraps the writer overload in a root element whose name comes from XmlNameHelper, and the writer
 * overload emits only elements that the reader overload accepts.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System.Xml;
using System.Text;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("FilterDetails")]
    public class NhFilterDetails : NhBaseEntity, IEquatable<NhFilterDetails>
    {
        #region Property_Bloc

        [XmlElement("CreateComment")]
        [XmlName("CreateComment")]
        public string CreateComment { get; set; }

        [XmlElement("Specification")]
        [XmlName("Specification")]
        public NhSpecification Specification { get; set; }

        /// <summary>
        /// Order is significant: Equals compares the stages with SequenceEqual and the hash folds
        /// them in order. When the XML has no Stage element, reading leaves this null rather than
        /// an empty array.
        /// </summary>
        [XmlElement("Stage")]
        [XmlName("Stage")]
        public NhStage[] Stage { get; set; }

        /// <summary>
        /// When null, no DataRateIn element is written; on reading, empty or whitespace content
        /// becomes null again.
        /// </summary>
        [XmlElement("DataRateIn")]
        [XmlName("DataRateIn")]
        public int? DataRateIn { get; set; }

        #endregion

        #region Constructors Bloc

        public NhFilterDetails() { }

        #endregion

        #region Comapare Bloc

        /// <summary>
        ///     <para>Vergleicht das aktuelle Objekt mit einem anderen Objekt vom selben Typ.</para>
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen werden soll.</param>
        /// <returns>
        ///     <para>
        ///         true, wenn das aktuelle Objekt gleich dem <paramref name="other" />-Parameter ist, andernfalls false.
        ///     </para>
        /// </returns>
        public bool Equals(NhFilterDetails other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // DataRateIn takes no part in the comparison, so two filters that differ only in their
            // rate compare equal. Stage is compared element by element, in order.
            return Equals(other.CreateComment, CreateComment) && Equals(other.Specification, Specification) && (other.Stage == null ? Stage == null : Stage != null && other.Stage.SequenceEqual(Stage));
        }

        /// <summary>
        /// <para>Determines whether the specified object is equal to the current object.</para>
        /// </summary>
        /// <returns><c>true</c> if the specified object  is equal to the current object; otherwise, <c>false</c>.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return Equals(obj as NhFilterDetails);
        }

        /// <summary>
        /// <para>Serves as a hash function for a particular type. </para>
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode() => (((this.CreateComment?.GetHashCode() ?? 0) * 397) ^ (this.Specification?.GetHashCode() ?? 0)) * 397 ^ (this.Stage?.Aggregate(0, (h, s) => unchecked(h * 397) ^ (s?.GetHashCode() ?? 0)) ?? 0);

        #endregion

        #region SerializeBloc

        #region Read_Bloc

        /// <summary>
        /// Null, empty or whitespace input returns at once and leaves every property as it was.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader reader = new StringReader(xml))
            {
                XmlReader xmlReader = XmlReader.Create(reader);

                // Skips the XML declaration, whose local name is "xml", and any other non-element
                // nodes so the reader rests on the root element. With no element in the input the
                // loop stops at EOF, and the reader overload then returns early because the node
                // type is not Element.
                while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
                {
                    xmlReader.Read();
                }

                this.FromXml(xmlReader);
            }
        }

        public override void FromXml(XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhFilterDetails));
            // A self-closing element such as <FilterDetails/> or a reader not on an element leaves
            // the object untouched.
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement)
            {
                return;
            }

            string xmlChildTagName = reader.LocalName;
            string propertyValue = string.Empty;

            // Records the outer element's name so that the loop can stop at the matching end tag.
            string xmlClassName = reader.LocalName;
            string propertyName = string.Empty;
            Type propertyType = null;
            try
            {
                reader.Read(); // skip element TAG
                while (reader.NodeType == XmlNodeType.Whitespace)
                {
                    reader.Read();
                }

                // Stage elements arrive one at a time, so they are gathered here and assigned
                // together when the end tag is found.
                List<NhStage> aStageList = new List<NhStage>();
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Empty child elements, e.g. <CreateComment/>, are stepped over, so they
                        // neither clear nor change the property.
                        if (!reader.IsEmptyElement)
                        {
                            xmlChildTagName = reader.LocalName;
                            if (xmlHelper.IsProperty("CreateComment", xmlChildTagName))
                            {
                                // Name, type and value are stored before the read so that a
                                // failure can be reported with them in the wrapped exception.
                                propertyName = "CreateComment";
                                propertyType = typeof(String);
                                propertyValue = reader.ReadElementContentAsString();
                                this.CreateComment = propertyValue;
                            }
                            else if (xmlHelper.IsProperty("DataRateIn", xmlChildTagName))
                            {
                                propertyName = "DataRateIn";
                                propertyType = typeof(int);
                                propertyValue = reader.ReadElementContentAsString();
                                // For example "9600" gives 9600, while a value such as "fast"
                                // makes int.Parse throw; the catch below reports that as
                                // InvalidCast with this property's name and text.
                                this.DataRateIn = string.IsNullOrWhiteSpace(propertyValue) ? (int?)null : (int.Parse(propertyValue));
                            }
                            else if (xmlHelper.IsProperty("Specification", xmlChildTagName))
                            {
                                this.Specification = new NhSpecification();
                                // The loop resumes from wherever the nested FromXml leaves the
                                // reader.
                                this.Specification.FromXml(reader);
                            }
                            else if (xmlHelper.IsProperty("Stage", xmlChildTagName))
                            {
                                var tmp = new NhStage();
                                tmp.FromXml(reader);
                                if (tmp != null)
                                {
                                    if (aStageList == null)
                                    {
                                        aStageList = new List<NhStage>();
                                    }
                                    aStageList.Add(tmp);
                                }
                            }
                            else
                            {
                                // Any unrecognised non-empty child aborts the whole read, and the
                                // catch rethrows this exception unchanged.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), xmlClassName, xmlChildTagName);
                            }
                        }
                        else { reader.Read(); }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == xmlClassName)
                    {
                        // Two Stage children, for example, give a two-element array in document
                        // order. If EOF comes before this end tag, Stage is never assigned.
                        this.Stage = aStageList.Count > 0 ? aStageList.ToArray() : null;
                        break;
                    }
                    else if (reader.EOF) { throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails reached."); }
                    else { reader.Read(); }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing as is keeps TagNotFound and the details of nested readers instead of
                // turning them into InvalidCast.
                if (ex is NhXmlReaderException)
                {
                    throw;
                }
                // Other failures, such as malformed XML or a bad integer, are wrapped with the
                // last child tag, value, property name and type that were recorded.
                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), xmlClassName, xmlChildTagName, propertyValue, ex, propertyName, propertyType);
            }
        }

        #endregion
        #region Write_Bloc

        public override string ToXml()
        {
            var helper = new XmlNameHelper(typeof(NhFilterDetails));
            string xmlClassName = helper.GetXmlClassname();
            // Without a class name no root element could be written, so the method throws before
            // building anything.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            var builder = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(builder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                // The reader overload takes whatever name is written here as the outer tag whose
                // end it waits for.
                writer.WriteStartElement(helper.GetXmlClassname());
                this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            string xml = builder.ToString();

            if (string.IsNullOrWhiteSpace(xml)) { return null; }
            return xml;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhFilterDetails)); }
            // Unlike the other properties, CreateComment always gets an element whatever its
            // value.
            writer.WriteStartElement("CreateComment");
            writer.WriteValue(this.CreateComment);
            writer.WriteEndElement();

            if (this.DataRateIn != null)
            {
                writer.WriteStartElement("DataRateIn");
                // The integer is written as its plain string form, e.g. 9600 becomes "9600", which
                // int.Parse reads back.
                writer.WriteValue(this.DataRateIn.Value.ToString());
                writer.WriteEndElement();
            }

            if (Specification != null)
            {
                writer.WriteStartElement("Specification");
                Specification.ToXml(writer);
                writer.WriteEndElement();
            }

            // Each non-null stage becomes its own repeated Stage element in array order. Null
            // entries are left out, so the array read back can be shorter than the one written.
            if (Stage != null)
            {
                foreach (var item in Stage)
                {
                    if (item != null)
                    {
                        writer.WriteStartElement("Stage");
                        item.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
