/*
 * Holds a single RemoveOffset flag and maps it to and from XML as one RemoveOffset child under a
 * root named by XmlNameHelper.GetXmlClassname. FromXml(string) positions a reader on the first
 * element and delegates to FromXml(XmlReader), which parses children until the root's end tag.
 * ToXml() opens the root and lets ToXml(XmlWriter) fill in the child. The flag is written as True
 * or False text and parsed back with bool.Parse. Equality and the hash depend on the flag alone,
 * so all instances fall into two equality classes.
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
    /// NhCharacValueCalculationOffset
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://industrial-data.example/synergia/" )]
    [XmlName( "CharacValueCalculationOffset" )]
    public class NhCharacValueCalculationOffset : NhBaseEntity, IEquatable<NhCharacValueCalculationOffset>
    {
        #region Properties
        /// <summary>
        /// RemoveOffset
        /// </summary>
        [XmlElement]
        [XmlName( "RemoveOffset" )]
        public bool RemoveOffset { get; set; }
        #endregion Properties

        #region IEquatable<NhCharacValueCalculationOffset>
        /// <summary>
        /// Determines whether the specified <see cref="NhCharacValueCalculationOffset" />
        /// is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="NhCharacValueCalculationOffset" /> to compare
        /// with this instance.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="NhCharacValueCalculationOffset" />
        /// is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals( NhCharacValueCalculationOffset other )
        {
            // Null is never equal. Otherwise two instances are equal exactly when their flags
            // match.
            if ( null == other ) return false;
            if ( ReferenceEquals( this, other ) ) return true;
            return other.RemoveOffset.Equals( RemoveOffset );
        }

        public override bool Equals( object obj )
        {
            if ( null == obj ) return false;
            if ( ReferenceEquals( this, obj ) ) return true;

            // Objects of another type become null through the as cast and so compare unequal.
            return Equals( obj as NhCharacValueCalculationOffset );
        }

        public override int GetHashCode()
        {
            // A bool hashes to one of two values, matching the two equality classes from Equals.
            return RemoveOffset.GetHashCode();
        }
        #endregion IEquatable<NhCharacValueCalculationOffset>

        public override void FromXml( string xml )
        {
            // Blank input is ignored, and the flag keeps its current value.
            if ( string.IsNullOrWhiteSpace( xml ) )
            {
                return;
            }

            using ( var stringReader = new StringReader( xml ) )
            using ( var reader = XmlReader.Create( stringReader ) )
            {
                // Skips every non-element node and any element called xml regardless of case. If
                // input ends first, the reader is left off an element and FromXml(XmlReader) reads
                // nothing.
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
            var nameHelper = new XmlNameHelper( typeof( NhCharacValueCalculationOffset ) );
            // A reader that is not on a start tag, or that is on an empty root like <X/>, returns
            // without touching RemoveOffset.
            if ( XmlNodeType.Element == reader.NodeType && !reader.IsEmptyElement )
            {
                var tag = reader.LocalName;
                var data = string.Empty;

                // The root name marks where reading stops. The other locals record the current
                // element for the error raised in the catch block.
                var endTag = reader.LocalName;
                var propertyName = string.Empty;
                Type type = null;
                try
                {
                    // Moves from the root start tag past any whitespace to the first child or the
                    // closing tag.
                    reader.Read();
                    while ( XmlNodeType.Whitespace == reader.NodeType )
                    {
                        reader.Read();
                    }
                    while ( !reader.EOF )
                    {
                        if ( XmlNodeType.Element == reader.NodeType )
                        {
                            // An empty <RemoveOffset/> is stepped over and does not change the
                            // flag.
                            if ( !reader.IsEmptyElement )
                            {
                                tag = reader.LocalName;
                                if ( nameHelper.IsProperty( "RemoveOffset", tag ) )
                                {
                                    propertyName = "RemoveOffset";
                                    type = typeof(bool);
                                    // The element content is read whole, leaving the reader after
                                    // its end tag. bool.Parse accepts True or False in any case
                                    // with surrounding whitespace, so " true " gives true. "1"
                                    // throws a FormatException, which the catch block wraps.
                                    data = reader.ReadElementContentAsString();
                                    RemoveOffset = bool.Parse( data );
                                }
                                else
                                {
                                    // Unrecognized child names abort parsing.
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
                            // The loop ends at the root's closing tag, and other non-element nodes
                            // are read past.
                            if ( XmlNodeType.EndElement == reader.NodeType && reader.LocalName == endTag )
                            {
                                return;
                            }
                            if ( reader.EOF )
                            {
                                throw new Exception( $"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationOffset reached." );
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
                    // NhXmlReaderException is rethrown as is. Other failures, such as unparseable
                    // boolean text, become an InvalidCast error carrying the tag, raw text,
                    // property name and bool as the target type.
                    if ( ex is NhXmlReaderException ) throw;
                    throw new NhXmlReaderException( Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), endTag, tag, data, ex, propertyName, type );
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper( typeof( NhCharacValueCalculationOffset ) );
            var xmlClassName = nameHelper.GetXmlClassname();
            if ( string.IsNullOrWhiteSpace( xmlClassName ) )
            {
                // Without a class name there is no root element to write, so this throws.
                throw new NhXmlReaderException( GetType(), xmlClassName );
            }

            var sb = new System.Text.StringBuilder();
            // The builder holds the complete text only after the using block disposes and flushes
            // the writer.
            using ( XmlWriter writer = XmlWriter.Create( sb ) )
            {
                writer.WriteProcessingInstruction( "xml", "version=\"1.0\"" );
                writer.WriteStartElement( nameHelper.GetXmlClassname() );
                // Only the child element is written by the overload, so the root tags are written
                // around the call.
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
            if ( null == nameHelper ) nameHelper = new XmlNameHelper( typeof( NhCharacValueCalculationOffset ) );

            writer.WriteStartElement( "RemoveOffset" );
            // bool.ToString produces True or False, both of which bool.Parse in FromXml reads
            // back.
            writer.WriteValue( RemoveOffset.ToString() );
            writer.WriteEndElement();
        }
    }
}
