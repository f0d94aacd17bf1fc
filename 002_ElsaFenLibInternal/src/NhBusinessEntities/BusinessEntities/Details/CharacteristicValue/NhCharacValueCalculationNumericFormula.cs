/*
 * Holds one formula string and converts it to and from a small XML document. The root element's
 * name is whatever XmlNameHelper.GetXmlClassname returns, and its only child is a Formula element.
 * FromXml(string) moves a reader onto the first real element and hands it to FromXml(XmlReader),
 * which reads child elements until the root's matching end tag. ToXml() writes the root element
 * and leaves the child to ToXml(XmlWriter). Equality and hashing both look only at Formula, so two
 * instances with the same text are interchangeable as dictionary keys.
 */
#region Using Directives

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

#endregion Using Directives

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// NhCharacValueCalculationNumericFormula
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://industrial-data.example/synergia/")]
    [XmlName("CharacValueCalculationNumericFormula")]
    public class NhCharacValueCalculationNumericFormula : NhBaseEntity, IEquatable<NhCharacValueCalculationNumericFormula>
    {
        #region Properties
        /// <summary>
        /// Formula
        /// </summary>
        [XmlElement]
        [XmlName("Formula")]
        public string Formula { get; set; }
        #endregion Properties

        #region IEquatable<NhCharacValueCalculationNumericFormula>
        /// <summary>
        /// Determines whether the specified <see cref="NhCharacValueCalculationNumericFormula" />
        /// is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="NhCharacValueCalculationNumericFormula" />
        /// to compare with this instance.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="NhCharacValueCalculationNumericFormula" />
        /// is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals( NhCharacValueCalculationNumericFormula other )
        {
            // A null argument is never equal. The reference check after it only shortcuts the case
            // where both sides are the same instance.
            if ( null == other )
            {
                return false;
            }
            if ( ReferenceEquals( this, other ) )
            {
                return true;
            }

            // The static object.Equals treats two null formulas as equal and one null and one text
            // as unequal. Strings compare by exact characters, so "a+b" and "A+B" differ.
            return Equals( other.Formula, Formula );
        }

        public override bool Equals( object obj )
        {
            if ( null == obj )
            {
                return false;
            }
            if ( ReferenceEquals( this, obj ) )
            {
                return true;
            }

            // The as cast yields null for any other type, which the typed overload turns into
            // false, so an instance never equals an object of a different class.
            return Equals( obj as NhCharacValueCalculationNumericFormula );
        }

        public override int GetHashCode()
        {
            // A null formula hashes to 0, which stays consistent with Equals, where two null
            // formulas are equal.
            return Formula?.GetHashCode() ?? 0;
        }
        #endregion IEquatable<NhCharacValueCalculationNumericFormula>

        public override void FromXml( string xml )
        {
            // Null, empty or whitespace-only input leaves the object unchanged instead of
            // throwing.
            if ( string.IsNullOrWhiteSpace( xml ) )
            {
                return;
            }

            using ( var stringReader = new StringReader( xml ) )
            using ( var reader = XmlReader.Create( stringReader ) )
            {
                // Advances past every node that is not an element, and past any element named xml
                // in any letter case, stopping on the first other element. If input ends first,
                // the reader is not on an element and the overload below reads nothing.
                while ( reader.NodeType != XmlNodeType.Element || string.Equals( reader.LocalName.ToLower(), "xml" ) )
                {
                    if ( reader.EOF ) break;
                    reader.Read();
                }
                FromXml( reader );
            }
        }

        public override void FromXml( XmlReader reader )
        {
            var nameHelper = new XmlNameHelper( typeof( NhCharacValueCalculationNumericFormula ) );
            // Only a non-empty start element is read. An empty root such as <X/>, or a reader on
            // any other node, leaves Formula at its current value.
            if ( XmlNodeType.Element == reader.NodeType && !reader.IsEmptyElement )
            {
                var tag = reader.LocalName;
                var data = string.Empty;

                // The root's name is kept so the loop can stop at its own closing tag. The other
                // locals track the element being read so that a wrapped error can report where
                // parsing failed.
                var endTag = reader.LocalName;
                var propertyName = string.Empty;
                Type type = null;
                try
                {
                    // Steps off the root start tag and past leading whitespace, onto the first
                    // child or the root's end tag.
                    reader.Read();
                    while ( XmlNodeType.Whitespace == reader.NodeType )
                    {
                        reader.Read();
                    }
                    while ( !reader.EOF )
                    {
                        if ( XmlNodeType.Element == reader.NodeType )
                        {
                            // A self-closing <Formula/> is skipped, so Formula keeps its previous
                            // value instead of becoming empty.
                            if ( !reader.IsEmptyElement )
                            {
                                tag = reader.LocalName;
                                if ( nameHelper.IsProperty( "Formula", tag ) )
                                {
                                    propertyName = "Formula";
                                    type = typeof(string);
                                    // ReadElementContentAsString consumes the whole element, end
                                    // tag included, and leaves the reader on the following node,
                                    // so no extra Read is needed. For <Formula>a+b</Formula> the
                                    // property becomes "a+b".
                                    data = reader.ReadElementContentAsString();
                                    Formula = data;
                                }
                                else
                                {
                                    // Any other child name is an error rather than being ignored.
                                    throw new NhXmlReaderException( Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), endTag, tag );
                                }
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                        else
                        {
                            // Reaching the root's end tag ends parsing. Text and other nodes
                            // between children are passed over by the Read below.
                            if ( XmlNodeType.EndElement == reader.NodeType && reader.LocalName == endTag )
                            {
                                return;
                            }
                            if ( reader.EOF )
                            {
                                throw new Exception( $"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationNumericFormula reached." );
                            }
                            else
                            {
                                reader.Read();
                            }
                        }
                    }
                }
                catch ( Exception ex )
                {
                    // Errors already of type NhXmlReaderException pass through unchanged. Anything
                    // else, such as an XmlException from a Formula element that contains child
                    // elements, is wrapped with the root name, tag, text read so far, property
                    // name and target type.
                    if ( ex is NhXmlReaderException ) throw;
                    throw new NhXmlReaderException( Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), endTag, tag, data, ex, propertyName, type );
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper( typeof(NhCharacValueCalculationNumericFormula) );
            var xmlClassName = nameHelper.GetXmlClassname();
            if ( string.IsNullOrWhiteSpace( xmlClassName ) )
            {
                // A blank class name would leave no root element to write, so serialization stops
                // here.
                throw new NhXmlReaderException( GetType(), xmlClassName );
            }

            var sb = new System.Text.StringBuilder();
            // The writer must be disposed before the builder is read, because disposing flushes
            // buffered output into it.
            using ( XmlWriter writer = XmlWriter.Create( sb ) )
            {
                // An xml processing instruction goes before the root. FromXml(string) skips such
                // leading non-element nodes when reading the text back.
                writer.WriteProcessingInstruction( "xml", "version=\"1.0\"" );
                writer.WriteStartElement( nameHelper.GetXmlClassname() );
                // The overload writes only the child, so the root start and end tags are written
                // around it here.
                ToXml( writer );
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            var rval = sb.ToString();
            if ( string.IsNullOrWhiteSpace( rval ) ) return null;
            return rval;
        }

        public override void ToXml( XmlWriter writer, XmlNameHelper nameHelper = null )
        {
            if ( null == nameHelper ) nameHelper = new XmlNameHelper( typeof(NhCharacValueCalculationNumericFormula) );

            // The literal child name Formula must be one that FromXml accepts through
            // nameHelper.IsProperty, or a written document cannot be read back.
            writer.WriteStartElement( "Formula" );
            writer.WriteValue( Formula );
            writer.WriteEndElement();
        }
    }
}
