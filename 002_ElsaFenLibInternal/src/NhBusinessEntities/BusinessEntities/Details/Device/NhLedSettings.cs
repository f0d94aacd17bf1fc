/*
 * Holds a status-LED switch and an optional time until which it stays disabled, and converts both
 * to and from XML. FromXml(string) positions an XmlReader on the root and FromXml(reader) walks
 * its children, while ToXml() wraps ToXml(writer) in a root element with a declaration. The switch
 * is always written. The time is written only when set, as a round-trip "O" string whose suffix
 * the reader uses to restore UTC values.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	[XmlName("LedSettings")]
	public class NhLedSettings : NhBaseEntity, IEquatable<NhLedSettings>
	{
        #region Properties

		[XmlElement]
		[XmlName("EnableStatusLed")]
        public bool EnableStatusLed { get; set; }

		[XmlElement]
		[XmlName("DisableUntil")]
        public virtual DateTime? DisableUntil { get; set; }

        #endregion
		
        #region Equality members

		/// <summary>
		/// GetValueOrDefault maps a null DisableUntil to DateTime.MinValue, so a null time and one
		/// set to MinValue compare equal. DateTime equality compares ticks only, so two times that
		/// differ only in Kind also compare equal.
		/// </summary>
		public bool Equals(NhLedSettings other)
		{
			if (other == null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return other.EnableStatusLed.Equals(EnableStatusLed) 
			    && (other.DisableUntil.GetValueOrDefault()).Equals(DisableUntil.GetValueOrDefault());
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			return Equals(obj as NhLedSettings);
		}

		/// <summary>
		/// XORs the switch hash with the time hash, or with a fixed constant when no time is set.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
                return EnableStatusLed.GetHashCode() ^ (DisableUntil.HasValue ? (DisableUntil.Value.GetHashCode()) : 4711);
			}
		}

		#endregion

        #region XML methods

        /// <summary>
        /// Blank input leaves both properties untouched. The loop skips the declaration and any
        /// element named "xml" so parsing starts on the root.
        /// </summary>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (var stringReader = new StringReader(xml))
            {
                var xmlReader = XmlReader.Create(stringReader);
                while (((xmlReader.NodeType != XmlNodeType.Element) || (xmlReader.LocalName.ToLower() == "xml")) && (!xmlReader.EOF))
                    xmlReader.Read();
                FromXml(xmlReader);
            }
        }

        /// <summary>
        /// Works as reverse to the ToXml(XmlWriter writer, XmlNameHelper nameHelper = null) method.
        /// It converts the xml-dom representation back into an object of this type.
        /// </summary>
        public override void FromXml(XmlReader reader)
		{
			var nameHelper = new XmlNameHelper(typeof (NhLedSettings));

			// Only a non-empty root element is read. Otherwise both properties keep their current
			// values.
			if ((reader.NodeType == XmlNodeType.Element) && (!reader.IsEmptyElement))
			{
				var localName = reader.LocalName;
				var readString = string.Empty;

				var currentName = reader.LocalName;
				var currentPropertyName = string.Empty;
				Type currentType = null;

				try
				{
					#region Read the subelements of the xml node

					reader.Read();
					
					while (reader.NodeType == XmlNodeType.Whitespace)
						reader.Read();

					while (!reader.EOF)
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							if (!reader.IsEmptyElement)
							{
								localName = reader.LocalName;

								// Empty text, as in an open and close tag with nothing between,
								// sets the time to null. A self-closing DisableUntil element is
								// skipped by the empty-element branch and keeps the old value.
								// Parsing uses the invariant culture.
								if (nameHelper.IsProperty("DisableUntil", localName))
								{
									currentPropertyName = "DisableUntil";
                                    currentType = typeof(DateTime);
                                    readString = reader.ReadElementContentAsString();
                                    DisableUntil = (!string.IsNullOrWhiteSpace(readString))
                                        ? DateTime.Parse(readString, CultureInfo.InvariantCulture)
                                        : (DateTime?)null;
                                    // DateTime.Parse turns a string ending in "Z" into local time
                                    // with Kind Local, and ToUniversalTime converts it back, so a
                                    // UTC value written with "O" reads back as UTC. A string with
                                    // an offset such as "+02:00" stays local, and one with no
                                    // suffix keeps Kind Unspecified.
                                    if (readString.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (DisableUntil.HasValue)
                                        {
                                            DisableUntil = DisableUntil.Value.ToUniversalTime();
                                        }
                                    }
								}

								else if (nameHelper.IsProperty("EnableStatusLed", localName))
								{
									// bool.Parse reads the "True" or "False" text that ToXml
									// writes. Any other text throws and is wrapped as InvalidCast
									// below.
									currentPropertyName = "EnableStatusLed";
									currentType = typeof (bool);
									readString = reader.ReadElementContentAsString();
									EnableStatusLed = bool.Parse(readString);
								}

								else
									throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), currentName, localName);
							} // if (!reader.IsEmptyElement)
							else
								reader.Read(); // when we hit an empty element we read on to the next element, i.e. we ignore empty elements        
						}
						else
						{
							// The root's own end tag ends parsing. Text, whitespace and other end
							// tags are stepped over.
							if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == currentName))
								return;
							if (reader.EOF)
								throw new Exception("End of File in from xml method of " + typeof(NhLedSettings) + " reached.");

							reader.Read();
						}
					} // while (!reader.EOF)

					#endregion
				} // try
				catch (Exception e)
				{
					// Reader exceptions pass through as they are. Parse and XML errors are wrapped
					// with the child name, raw text and target property.
					if (e is NhXmlReaderException)
						throw;
					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), currentName, localName,
						readString, e, currentPropertyName, currentType);
				}
			} // if ((reader.NodeType == XmlNodeType.Element) && (reader.IsEmptyElement == false))
		}

		/// <summary>
		/// Converts an object of this type into an xml-dom representation.
		/// It returns a string, specifying the contents of the xml-file.
		/// </summary>
        public override string ToXml()
        {
            // An empty root name from nameHelper throws before anything is written.
            var nameHelper = new XmlNameHelper(typeof(NhLedSettings));
            var typename = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(typename))
                throw new NhXmlReaderException(GetType(), typename);

            var stringBuilder = new StringBuilder();
            string returnValue;
            // The output is taken from the StringBuilder only after disposal has flushed the
            // writer.
            using (var writer = XmlWriter.Create(stringBuilder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            returnValue = stringBuilder.ToString();

            if (string.IsNullOrWhiteSpace(returnValue))
                return null;

            return returnValue;
        }

		/// <summary>
		/// Converts an object of this type into an xml-dom representation.
		/// You need to surround this data with valid start and end tags.
		/// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhLedSettings));

			// "O" writes seven fractional digits plus "Z" for UTC, an offset for Local, and no
			// suffix for Unspecified, which the parse above turns back into the matching Kind.
			if (DisableUntil.HasValue)
			{
				writer.WriteStartElement("DisableUntil");
				writer.WriteValue(DisableUntil.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}
			// EnableStatusLed is not nullable, so it is written every time, even when false.
			writer.WriteStartElement("EnableStatusLed");
			writer.WriteValue(EnableStatusLed.ToString());
			writer.WriteEndElement();
		}

		#endregion
	}
}
