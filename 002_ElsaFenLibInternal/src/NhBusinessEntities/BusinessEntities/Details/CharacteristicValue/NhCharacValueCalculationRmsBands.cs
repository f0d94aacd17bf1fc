/*
 * Describes one frequency band by its bottom and top frequency and converts it to and from XML
 * with BottomFrequency and TopFrequency child elements. Numbers are written and parsed with the
 * invariant culture, so the text uses a period as decimal separator whatever the machine's
 * culture. NhCharacValueCalculationSpectralRms reads each band by calling FromXml(XmlReader) with
 * the reader already on the band's start tag. It writes each band by calling ToXml(XmlWriter)
 * inside its own element, and FromXml returns on the band's end tag without moving past it.
 * Equality compares both frequencies, and the hash combines both.
 */
#region Using Directives

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

#endregion Using Directives

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// NhCharacValueCalculationRmsBands
    /// </summary>
    [Serializable]
    [XmlType( AnonymousType = true, Namespace = "http://industrial-data.example/synergia/" )]
    [XmlName( "CharacValueCalculationRmsBands" )]
    public class NhCharacValueCalculationRmsBands : NhBaseEntity, IEquatable<NhCharacValueCalculationRmsBands>
    {
        #region Properties
        /// <summary>
        /// BottomFrequency
        /// </summary>
        [XmlElement]
        [XmlName( "BottomFrequency" )]
        public double BottomFrequency { get; set; }

        /// <summary>
        /// TopFrequency
        /// </summary>
        [XmlElement]
        [XmlName( "TopFrequency" )]
        public double TopFrequency { get; set; }
        #endregion Properties

        #region IEquatable<NhCharacValueCalculationRmsBands>
        /// <summary>
        /// Determines whether the specified <see cref="NhCharacValueCalculationRmsBands" />
        /// is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="NhCharacValueCalculationRmsBands" />
        /// to compare with this instance.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="NhCharacValueCalculationRmsBands" />
        /// is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals( NhCharacValueCalculationRmsBands other )
        {
            if ( null == other ) return false;
            if ( ReferenceEquals( this, other ) ) return true;
            // double.Equals is used rather than ==, so two NaN frequencies count as equal here.
            if ( !other.BottomFrequency.Equals( BottomFrequency ) ) return false;
            return other.TopFrequency.Equals( TopFrequency );
        }

        public override bool Equals( object obj )
        {
            if ( null == obj ) return false;
            if ( ReferenceEquals( this, obj ) ) return true;

            // The as cast gives null for other types, which the typed Equals rejects.
            return Equals( obj as NhCharacValueCalculationRmsBands );
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplication wrap on overflow instead of throwing in a checked
            // context. Multiplying the bottom hash by 397 before the XOR means a band with its two
            // values swapped usually hashes differently.
            unchecked
            {
                return ( BottomFrequency.GetHashCode() * 397 ) ^ TopFrequency.GetHashCode();
            }
        }
        #endregion IEquatable<NhCharacValueCalculationRmsBands>

        public override void FromXml( string xml )
        {
            // Blank input leaves both frequencies unchanged.
            if ( string.IsNullOrWhiteSpace( xml ) )
            {
                return;
            }

            using ( var stringReader = new StringReader( xml ) )
            using ( var reader = XmlReader.Create( stringReader ) )
            {
                // Passes over non-element nodes and any element named xml in any case. At end of
                // input nothing is read.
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
            var nameHelper = new XmlNameHelper( typeof(NhCharacValueCalculationRmsBands) );
            // A non-empty start element is required. Otherwise the method returns with both
            // frequencies untouched.
            if ( XmlNodeType.Element == reader.NodeType && !reader.IsEmptyElement )
            {
                var tag = reader.LocalName;
                var data = string.Empty;

                // Keeps the band's own element name so the loop stops at its end tag, even when
                // the caller has used that same name as a wrapper.
                var endTag = reader.LocalName;
                var propertyName = string.Empty;
                Type type = null;
                try
                {
                    // Moves onto the first child past any whitespace.
                    reader.Read();
                    while ( XmlNodeType.Whitespace == reader.NodeType )
                    {
                        reader.Read();
                    }
                    while ( !reader.EOF )
                    {
                        if ( XmlNodeType.Element == reader.NodeType )
                        {
                            // An empty child such as <TopFrequency/> is skipped, and that
                            // frequency keeps its prior value. A child that never appears is
                            // likewise left unchanged.
                            if ( !reader.IsEmptyElement )
                            {
                                tag = reader.LocalName;
                                // Children may come in either order, and each match assigns only
                                // its own property.
                                if ( nameHelper.IsProperty( "BottomFrequency", tag ) )
                                {
                                    propertyName = "BottomFrequency";
                                    type = typeof(double);
                                    data = reader.ReadElementContentAsString();
                                    // Parsing with the invariant culture means "12.5" yields 12.5
                                    // on every machine, whatever its local decimal separator.
                                    // Non-numeric text throws a FormatException, which the catch
                                    // block wraps.
                                    BottomFrequency = double.Parse( data, CultureInfo.InvariantCulture );
                                }
                                else if ( nameHelper.IsProperty( "TopFrequency", tag ) )
                                {
                                    propertyName = "TopFrequency";
                                    type = typeof(double);
                                    data = reader.ReadElementContentAsString();
                                    TopFrequency = double.Parse( data, CultureInfo.InvariantCulture );
                                }
                                else
                                {
                                    // Any child other than the two frequencies is rejected.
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
                            // Stopping on the end tag without reading past it leaves the reader
                            // there for a caller such as NhCharacValueCalculationSpectralRms,
                            // which then steps on by itself.
                            if ( XmlNodeType.EndElement == reader.NodeType && reader.LocalName == endTag )
                            {
                                return;
                            }
                            if ( reader.EOF )
                            {
                                throw new Exception( $"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationRmsBands reached." );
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
                    // Non-library errors such as a bad number are wrapped with the tag, raw text,
                    // property name and double as the target type. NhXmlReaderException passes
                    // through.
                    if ( ex is NhXmlReaderException ) throw;
                    throw new NhXmlReaderException( Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), endTag, tag, data, ex, propertyName, type );
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper( typeof(NhCharacValueCalculationRmsBands) );
            var xmlClassName = nameHelper.GetXmlClassname();
            if ( string.IsNullOrWhiteSpace( xmlClassName ) )
            {
                // A blank class name leaves no root to write, so this throws.
                throw new NhXmlReaderException( GetType(), xmlClassName );
            }

            var sb = new System.Text.StringBuilder();
            // sb is read only after disposal has flushed the writer into it.
            using ( XmlWriter writer = XmlWriter.Create( sb ) )
            {
                writer.WriteProcessingInstruction( "xml", "version=\"1.0\"" );
                writer.WriteStartElement( nameHelper.GetXmlClassname() );
                // Writes the two frequency children between the root tags opened and closed here.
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
            if ( null == nameHelper ) nameHelper = new XmlNameHelper( typeof(NhCharacValueCalculationRmsBands) );

            writer.WriteStartElement( "BottomFrequency" );
            // Each value is written as invariant-culture text, matching the culture FromXml parses
            // with.
            writer.WriteValue( BottomFrequency.ToString( CultureInfo.InvariantCulture ) );
            writer.WriteEndElement();
            writer.WriteStartElement( "TopFrequency" );
            writer.WriteValue( TopFrequency.ToString( CultureInfo.InvariantCulture ) );
            writer.WriteEndElement();
        }
    }
}
