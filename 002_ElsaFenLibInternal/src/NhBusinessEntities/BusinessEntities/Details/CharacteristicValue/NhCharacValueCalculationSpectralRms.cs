/*
 * Holds an ordered list of frequency bands, each an NhCharacValueCalculationRmsBands, and converts
 * it to and from XML as repeated RmsBands child elements under a root named by
 * XmlNameHelper.GetXmlClassname. While reading, each RmsBands element is handed to a new band's
 * FromXml(XmlReader), which consumes the band and stops on its end tag. The bands collect in a
 * list that becomes the array only when the root's end tag is reached. Writing wraps each non-null
 * band in an RmsBands element and lets the band write its two frequencies. Equality and hashing
 * both walk the array in order, so the same bands in a different order are unequal.
 */
#region Using Directives

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

#endregion Using Directives

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
    /// <summary>
    /// NhCharacValueCalculationSpectralRms
    /// </summary>
    [Serializable]
    [XmlType( AnonymousType = true, Namespace = "http://industrial-data.example/synergia/" )]
    [XmlName( "CharacValueCalculationSpectralRms" )]
    public class NhCharacValueCalculationSpectralRms : NhBaseEntity, IEquatable<NhCharacValueCalculationSpectralRms>
    {
        #region Properties
        /// <summary>
        /// RmsBands
        /// </summary>
        [XmlElement( "RmsBands" )]
        [XmlName( "RmsBands" )]
        public NhCharacValueCalculationRmsBands[] RmsBands { get; set; }
        #endregion Properties

        #region IEquatable<NhCharacValueCalculationSpectralRms>
        /// <summary>
        /// Determines whether the specified <see cref="NhCharacValueCalculationSpectralRms" />
        /// is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="NhCharacValueCalculationSpectralRms" />
        /// to compare with this instance.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="NhCharacValueCalculationSpectralRms" />
        /// is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals( NhCharacValueCalculationSpectralRms other )
        {
            if ( null == other ) return false;
            if ( ReferenceEquals( this, other ) ) return true;
            // Two null arrays are equal, and a null array never equals a non-null one, even an
            // empty one.
            if ( null == RmsBands || null == other.RmsBands ) return ReferenceEquals( RmsBands, other.RmsBands );
            // SequenceEqual checks the length and then each pair of bands in order through the
            // band's Equals.
            return RmsBands.SequenceEqual( other.RmsBands );
        }

        public override bool Equals( object obj )
        {
            if ( null == obj ) return false;
            if ( ReferenceEquals( this, obj ) ) return true;

            // Any other type becomes null through the as cast and compares unequal.
            return Equals( obj as NhCharacValueCalculationSpectralRms );
        }

        public override int GetHashCode()
        {
            // Hashes the bands in order, matching the element-by-element comparison in Equals.
            if ( null == RmsBands ) return 0;
            // For two bands with hashes a and b the result is (17 * 31 + a) * 31 + b, and null
            // bands contribute 0. An empty array gives 17, and unchecked lets the arithmetic wrap
            // on overflow.
            unchecked
            {
                var hash = 17;
                foreach ( var band in RmsBands ) hash = hash * 31 + ( band?.GetHashCode() ?? 0 );
                return hash;
            }
        }
        #endregion IEquatable<NhCharacValueCalculationSpectralRms>

        public override void FromXml( string xml )
        {
            // Blank input leaves RmsBands as it was.
            if ( string.IsNullOrWhiteSpace( xml ) )
            {
                return;
            }

            using ( var stringReader = new StringReader( xml ) )
            using ( var reader = XmlReader.Create( stringReader ) )
            {
                // Moves to the first element that is not named xml in any case. At end of input
                // nothing is read.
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
            var nameHelper = new XmlNameHelper( typeof( NhCharacValueCalculationSpectralRms ) );
            // Only a non-empty start element is parsed. Otherwise RmsBands is not changed.
            if ( XmlNodeType.Element == reader.NodeType && !reader.IsEmptyElement )
            {
                var tag = reader.LocalName;
                var data = string.Empty;

                // The root name marks the end of the list. The other locals feed the wrapped error
                // in the catch block.
                var endTag = reader.LocalName;
                var propertyName = string.Empty;
                Type type = null;
                try
                {
                    // Steps past the root start tag and any whitespace.
                    reader.Read();
                    while ( XmlNodeType.Whitespace == reader.NodeType )
                    {
                        reader.Read();
                    }
                    // Bands collect here and are assigned to RmsBands only at the root's end tag,
                    // so a failure part-way leaves the property as it was.
                    var rmsBands = new List<NhCharacValueCalculationRmsBands>();
                    while ( !reader.EOF )
                    {
                        if ( XmlNodeType.Element == reader.NodeType )
                        {
                            // An empty <RmsBands/> contributes no band.
                            if ( !reader.IsEmptyElement )
                            {
                                tag = reader.LocalName;
                                if ( nameHelper.IsProperty( "RmsBands", tag ) )
                                {
                                    var value = new NhCharacValueCalculationRmsBands();
                                    // The band's FromXml reads its frequencies and returns with
                                    // the reader on the band's RmsBands end tag. The else branch
                                    // below reads past it unless that name matches the root.
                                    // Failures inside a band arrive already wrapped by the band
                                    // and pass through the catch unchanged.
                                    value.FromXml( reader );
                                    if ( null != value )
                                    {
                                        if ( null == rmsBands ) rmsBands = new List<NhCharacValueCalculationRmsBands>();
                                        rmsBands.Add( value );
                                    }
                                }
                                else
                                {
                                    // Only RmsBands children are accepted.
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
                            if ( XmlNodeType.EndElement == reader.NodeType && reader.LocalName == endTag )
                            {
                                // Reading no bands yields null rather than an empty array. An
                                // instance written with an empty array therefore reads back as
                                // null and no longer equals the original.
                                RmsBands = rmsBands.Count > 0 ? rmsBands.ToArray() : null;
                                return;
                            }
                            if ( reader.EOF )
                            {
                                throw new Exception( $"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationSpectralRms reached." );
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
                    // Errors from this level, other than NhXmlReaderException, are wrapped with
                    // the root name and current tag.
                    if ( ex is NhXmlReaderException ) throw;
                    throw new NhXmlReaderException( Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), endTag, tag, data, ex, propertyName, type );
                }
            }
        }

        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper( typeof( NhCharacValueCalculationSpectralRms ) );
            var xmlClassName = nameHelper.GetXmlClassname();
            if ( string.IsNullOrWhiteSpace( xmlClassName ) )
            {
                // A blank class name leaves no root to write, so this throws.
                throw new NhXmlReaderException( GetType(), xmlClassName );
            }

            var sb = new System.Text.StringBuilder();
            // The text is taken from sb only after the writer has been disposed and flushed.
            using ( XmlWriter writer = XmlWriter.Create( sb ) )
            {
                writer.WriteProcessingInstruction( "xml", "version=\"1.0\"" );
                writer.WriteStartElement( nameHelper.GetXmlClassname() );
                // Writes the band elements between the root tags opened and closed here.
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
            if ( null == nameHelper ) nameHelper = new XmlNameHelper( typeof( NhCharacValueCalculationSpectralRms ) );

            // A null array writes no children. Null entries are skipped, so they are dropped on a
            // round trip.
            if ( null != RmsBands )
            {
                foreach ( var element in RmsBands )
                {
                    if ( null != element )
                    {
                        writer.WriteStartElement( "RmsBands" );
                        // The band writes only its BottomFrequency and TopFrequency children, so
                        // the RmsBands element is opened and closed here, giving the nesting that
                        // FromXml expects.
                        element.ToXml( writer );
                        writer.WriteEndElement();
                    }
                }
            }
        }
    }
}
