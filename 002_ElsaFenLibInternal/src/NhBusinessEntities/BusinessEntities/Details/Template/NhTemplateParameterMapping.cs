/*
 * Maps a template parameter mapping, an Id paired with a Formula, to and from XML and compares
 * instances by value. The string FromXml skips to the first real element and hands the reader to
 * the reader overload, which assigns each known child element to its property. ToXml wraps the
 * child elements written by the writer overload in a root element named by the helper. Equals and
 * GetHashCode use both properties together.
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
    [XmlName("TemplateParameterMapping")]
    public class NhTemplateParameterMapping : NhBaseEntity, IEquatable<NhTemplateParameterMapping>
    {
        #region Properties

        /// <summary>
        /// The parameter id as it appears in the &quot;parameters&quot;-collection.
        /// </summary>
        [XmlElement]
        [XmlName("Id")]
        public string Id { get; set; }

        /// <summary>
        /// Must return an INT that will be stored in the corresponding parameter reference ID in the constructed
        /// JSON inside the expression sub-tag.
        /// </summary>
        [XmlElement]
        [XmlName("Formula")]
        public string Formula { get; set; }

        #endregion

        /// <summary>
        /// equals
        /// </summary>
        public bool Equals(NhTemplateParameterMapping other)
        {
            // A null argument is never equal, and the same instance always is, so the property
            // comparison runs only for two distinct objects.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Static object.Equals treats two nulls as equal and compares strings by value; Id and
            // Formula must both match.
            return
                Equals(other.Id, Id) && Equals(other.Formula, Formula);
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

            // Any argument of another type becomes null through the as-cast and so compares
            // unequal.
            return Equals(obj as NhTemplateParameterMapping);
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is (IdHash*397) ^ FormulaHash, with
            // null as 0. For example, Id null and Formula hashing to h gives 0 ^ h = h; both null
            // give 0.
            return
                (Id != null ? Id.GetHashCode() : 0) * 397
                ^ (Formula != null ? Formula.GetHashCode() : 0);
        }

        /// <inheritdoc />
        public override void FromXml(string xml)
        {
            // Empty or whitespace input returns without touching Id or Formula.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (var sr = new StringReader(xml))
            {
                var reader = System.Xml.XmlReader.Create(sr);

                // Advances past the declaration, comments and whitespace, and past any element
                // called "xml" regardless of case, so the reader overload starts on the entity's
                // own root.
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
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateParameterMapping));
            // Precondition: the reader is on the entity's start element. A self-closing or
            // non-element node yields no reading at all.
            if (reader.NodeType == System.Xml.XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var nameReaderTag = reader.LocalName;                
                var valueReaderString = string.Empty;

                // The root's local name marks which end tag finishes this entity.
                var entityTailTag = reader.LocalName;
                // Kept current so that a failure while converting content reports the property and
                // its expected type.
                var valueExceptionName = string.Empty;
                Type valueTypeExpected = null;

                // start recursive tag reading inside object
                try
                {
                    // Moves from the root start tag over any whitespace to the first child node.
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
                            
                                // Matching goes through the helper rather than plain string
                                // equality, and children are accepted in any order. Reading the
                                // content also moves the reader past the child's end tag, so the
                                // loop continues directly on the next node.
                                if (xmlHelper.IsProperty("Formula", nameReaderTag))
                                {
                                    valueExceptionName = "Formula";
                                    valueTypeExpected = typeof(string);
                                    {
                                        valueReaderString = reader.ReadElementContentAsString();
                                        this.Formula = valueReaderString;
                                    }
                                }
                                else if (xmlHelper.IsProperty("Id", nameReaderTag))
                                {
                                    valueExceptionName = "Id";
                                    valueTypeExpected = typeof(string);
                                    {
                                        valueReaderString = reader.ReadElementContentAsString();
                                        this.Id = valueReaderString;
                                    }
                                }
                                else
                                {
                                    // A non-empty child matching neither property aborts with
                                    // TagNotFound; a property set earlier in the loop keeps its
                                    // value.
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
                                // Empty children such as a self-closing Id are skipped without
                                // changing the property.
                                reader.Read(); 
                            };
                        }
                        else
                        {
                            // Only an end tag with the root's name ends the entity; other
                            // non-element nodes, such as text or whitespace, are read past.
                            if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == entityTailTag)
                            {
                                return;
                            }                        
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateParameterMapping reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception innerException)
                {
                    // Exceptions already of the reader type are rethrown as is; any other failure
                    // is wrapped as InvalidCast with the current tag, raw value and field context.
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
            var xmlHelper = new XmlNameHelper(typeof(NhTemplateParameterMapping));
            var xmlClassName = xmlHelper.GetXmlClassname();
            
            // A blank class name would leave no root element name, so serialization throws before
            // creating a writer.
            if (string.IsNullOrWhiteSpace(xmlClassName))
            {
               throw new NhXmlReaderException(
                    this.GetType(), 
                    xmlClassName);
            }

            var strBuilder = new System.Text.StringBuilder();

            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(strBuilder))
            {
                // The hand-written xml instruction comes first, then the root element that
                // encloses the children.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(xmlHelper.GetXmlClassname());

                this.ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }                    

            var xmlString = strBuilder.ToString();

            // A blank result is returned as null rather than as an empty string.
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
                nameHelper = new XmlNameHelper(typeof (NhTemplateParameterMapping));
            }                        

            // Writes Formula before Id as direct children; the caller has already opened the
            // entity's own element and closes it afterwards.
            writer.WriteStartElement("Formula");
            writer.WriteValue(this.Formula);
            writer.WriteEndElement();
            writer.WriteStartElement("Id");
            writer.WriteValue(this.Id);
            writer.WriteEndElement();
        }
    }
}
