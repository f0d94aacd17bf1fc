/*
 * Maps a template output entity (a validity formula, a file-name formula, a destination path and
 * an optional nested repetition) to and from XML, and compares instances by value. The string
 * FromXml finds the first real element and hands the reader to the reader overload. That overload
 * walks the child elements, fills the matching properties and delegates the Repetition subtree to
 * the nested entity. ToXml builds a full document around the child elements, which the writer
 * overload emits. Equals and GetHashCode cover the same four properties, so equal instances hash
 * alike.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    /// <summary>
    /// This Class is generated from the coresponding XSD-File
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("TemplateOutput")]
    public class NhTemplateOutput : NhBaseEntity, IEquatable<NhTemplateOutput>
    {
        #region Properties

        /// <summary>
        /// The formula to transform the cad output parameter to a valid file name.
        /// </summary>
        [XmlElement]
        [XmlName("IsValidFormula")]
        public string IsValidFormula { get; set; }

        /// <summary>
        /// Defines the output as a collection of files.
        /// </summary>
        [XmlElement]
        [XmlName("Repetition")]
        public NhTemplateRepetition Repetition { get; set; }

        /// <summary>
        /// Formula for the destination file name. This formula needs to be applied to both, the explicit version 
        /// and the destination path.
        /// </summary>
        [XmlElement]
        [XmlName("Formula")]
        public string Formula { get; set; }

        /// <summary>
        /// The destination path
        /// </summary>
        [XmlElement]
        [XmlName("ToPath")]
        public string ToPath { get; set; }

        #endregion

        /// <summary>
        /// equals
        /// </summary>
        public bool Equals(NhTemplateOutput other)
        {
            // A null argument is never equal; together with the reference shortcut below, the
            // field comparison runs only for two distinct instances.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Each property goes through static object.Equals, so two nulls match, strings compare
            // by value and Repetition uses its own Equals override; all four must match.
            return
                Equals(other.IsValidFormula, IsValidFormula) && Equals(other.Repetition, Repetition)
                && Equals(other.Formula, Formula) && Equals(other.ToPath, ToPath);
        }
        
        /// <inheritdoc />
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

            // The as-cast gives null for any other type, which the typed overload turns into
            // false.
            return Equals(obj as NhTemplateOutput);
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Properties fold in order: each step multiplies the running hash by 397 and XORs in
            // the next one, with null counting as 0. For example, with only Formula set to hash h,
            // the result is ((0*397^0)*397^h)*397^0 = h*397, and all nulls give 0. Keep this list
            // in step with Equals so equal objects hash equally.
            return
                ((((IsValidFormula != null ? IsValidFormula.GetHashCode() : 0) * 397
                ^ (Repetition != null ? Repetition.GetHashCode() : 0)) * 397
                ^ (Formula != null ? Formula.GetHashCode() : 0)) * 397
                ^ (ToPath != null ? ToPath.GetHashCode() : 0));
        }

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Blank input returns at once and leaves every property as it was.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new StringReader(xml))
            {
                var reader = System.Xml.XmlReader.Create(sr);

                // Skips the declaration, comments, whitespace and any element named "xml" in any
                // casing until the first other element, which is taken as this entity's root; if
                // input ends first, the reader overload sees a non-element and reads nothing.
                while ((reader.NodeType != System.Xml.XmlNodeType.Element || reader.LocalName.ToLower() == "xml")
                    && !reader.EOF)
                {
                    reader.Read();
                }

                this.FromXml(reader);
            }
        }

        /// <inheritdoc />
        public override void FromXml(System.Xml.XmlReader reader)
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateOutput));
            // Precondition: the reader sits on this entity's start element. Any other node, or a
            // self-closing root, reads nothing and leaves properties unchanged.
            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var nameReaderTag = reader.LocalName;                
                var valueReaderString = string.Empty;

                // The root name is kept so the loop below stops only at the end tag with that
                // name.
                var entityTailTag = reader.LocalName;
                // These two record the property being read so a wrapped exception can name the
                // field and its expected type.
                var valueExceptionName = string.Empty;
                Type valueTypeExpected = null;

                // start recursive tag reading inside object
                try
                {
                    // Steps past the root start tag and any whitespace to reach the first child.
                    reader.Read();
                    while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!reader.IsEmptyElement)
                            {
                                nameReaderTag = reader.LocalName;
                            
                                // Children may come in any order, and the helper decides whether a
                                // tag names a given property. ReadElementContentAsString consumes
                                // the whole element including its end tag, so no extra Read
                                // follows it.
                                if (xmlHelper.IsProperty("Formula", nameReaderTag))
                                {
                                    valueExceptionName = "Formula";
                                    valueTypeExpected = typeof(string);
                                    {
                                        valueReaderString = reader.ReadElementContentAsString();
                                        this.Formula = valueReaderString;
                                    }
                                }
                                else if (xmlHelper.IsProperty("IsValidFormula", nameReaderTag))
                                {
                                    valueExceptionName = "IsValidFormula";
                                    valueTypeExpected = typeof(string);
                                    {
                                        valueReaderString = reader.ReadElementContentAsString();
                                        this.IsValidFormula = valueReaderString;
                                    }
                                }
                                else if (xmlHelper.IsProperty("Repetition", nameReaderTag))
                                {
                                    {
										// A fresh Repetition replaces any earlier one and parses
										// its own subtree from the current start tag; an end tag
										// it leaves behind differs from the root name, so the else
										// branch below simply reads past it.
										this.Repetition = new NhTemplateRepetition();
										this.Repetition.FromXml(reader);
                                    }
                                }
                                else if (xmlHelper.IsProperty("ToPath", nameReaderTag))
                                {
                                    valueExceptionName = "ToPath";
                                    valueTypeExpected = typeof(string);
                                    {
                                        valueReaderString = reader.ReadElementContentAsString();
                                        this.ToPath = valueReaderString;
                                    }
                                }
                                else
                                {
                                    // An unknown non-empty child stops parsing with TagNotFound;
                                    // properties already read stay set.
                                    throw new NhXmlReaderException(
                                        NhXmlReaderExceptionEnum.TagNotFound, 
                                        this.GetType(),
                                        entityTailTag, 
                                        nameReaderTag, 
                                        ""); 
                                }
                            }
                            else 
                            {
                                // Self-closing children carry no value, so they are skipped and
                                // the matching property keeps its prior value.
                                reader.Read(); 
                            };
                        }
                        else
                        {
                            // The root's closing tag ends parsing normally, leaving the reader on
                            // that tag for the caller.
                            if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == entityTailTag)
                            {
                                return;
                            }                        
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception innerException)
                {
                    // Reader exceptions, including those from Repetition, pass through unchanged;
                    // anything else, such as an XmlException from malformed content, is wrapped as
                    // InvalidCast with the tag, raw text and field context gathered above.
                    if (innerException is NhXmlReaderException)
                    {
                        throw;
                    }

                    throw new NhXmlReaderException(
                        NhXmlReaderExceptionEnum.InvalidCast,
                        this.GetType(), 
                        entityTailTag, 
                        nameReaderTag, 
                        valueReaderString, 
                        innerException, 
                        valueExceptionName,
                        valueTypeExpected);
                }
            }
        }

        /// <inheritdoc />
        public override string ToXml()
        {
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateOutput));
            var xmlClassName = xmlHelper.GetXmlClassname();
            
            // Without a class name there is no root element to write, so serialization fails
            // before any output is built.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
               throw new NhXmlReaderException(
                    this.GetType(), 
                    xmlClassName);
            }

            var strBuilder = new System.Text.StringBuilder();

            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(strBuilder))
            {
                // Writes the xml instruction by hand, then opens the root named by the helper
                // around the children written by the writer overload.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(xmlHelper.GetXmlClassname());

                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }                    

            var xmlString = strBuilder.ToString();

            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return null;
            }

            return xmlString;
        }

        /// <inheritdoc />
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {            
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof (NhTemplateOutput));
            }                        

            // Children are written in a fixed order (Formula, IsValidFormula, Repetition, ToPath),
            // and the caller owns the enclosing element. FromXml accepts any order, so this order
            // only shapes the text.
            writer.WriteStartElement("Formula");
            writer.WriteValue(this.Formula);
            writer.WriteEndElement();
            writer.WriteStartElement("IsValidFormula");
            writer.WriteValue(this.IsValidFormula);
            writer.WriteEndElement();
            // A null Repetition is left out entirely; reading that output back leaves Repetition
            // as it was.
            if (Repetition != null)
            {
                writer.WriteStartElement("Repetition");
                this.Repetition.ToXml(writer);
                writer.WriteEndElement();
            }
            writer.WriteStartElement("ToPath");
            writer.WriteValue(this.ToPath);
            writer.WriteEndElement();
        }
    }
}
