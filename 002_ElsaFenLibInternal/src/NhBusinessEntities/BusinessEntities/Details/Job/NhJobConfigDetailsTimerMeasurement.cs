/*
 * Holds a timer measurement's start date and an optional repetition, compares them by value, and
 * converts them to and from XML. FromXml(XmlReader) reads the StartDate text with the invariant
 * culture and hands a Repetition element to NhRepetition.FromXml on the same reader.
 * ToXml(XmlWriter) writes StartDate in round-trip form so that it parses back to the same instant.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job
{
	/// <summary>
	/// <para>NhBusinesseEntity</para>
	/// <para>JobConfigDetailsTimerMeasurement - </para>
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://services.example/synergia/")]  
	[XmlName("JobConfigDetailsTimerMeasurement")]
	public class NhJobConfigDetailsTimerMeasurement : NhBaseEntity, IEquatable<NhJobConfigDetailsTimerMeasurement>
	{
		#region attributes
		#pragma warning disable 1591		
		#endregion
        #region Properties
		#region means element

		/// <summary>
		/// Written with the "O" format and parsed back with DateTime.Parse. The element is always
		/// emitted, so a default value is written too.
		/// </summary>
		[XmlElement] 
		[XmlName("StartDate")]
		public DateTime StartDate 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("Repetition")]
		public NhRepetition Repetition 
		{  
			get; 
			set;
		}		
		#endregion
        #endregion
		#pragma warning restore 1591

        #region equality functions
        /// <inheritdoc cref="IEquatable{T}.Equals(T)" />
        public bool Equals(NhJobConfigDetailsTimerMeasurement other)
        {
			if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

			// StartDate compares by ticks only, so a Utc and a Local value with the same clock
			// reading are equal. Repetition goes through static object.Equals, which handles null
			// on either side.
			return 
				other.StartDate.Equals(StartDate) &&
				Equals(other.Repetition, Repetition) 
				;
        }

        /// <inheritdoc cref="object.Equals(System.Object)" />
		public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhJobConfigDetailsTimerMeasurement);
        }

		/// <inheritdoc cref="object.GetHashCode()" />
		public override int GetHashCode()
		{
			// Mixes the same two fields as Equals, with a null Repetition contributing 0.
			return (StartDate.GetHashCode()*397) ^
				        (Repetition != null ? Repetition.GetHashCode() : 0);
		}
		#endregion

		#region xml
		/// <inheritdoc cref="NhBaseEntity"/>
		public override void FromXml(string xml)
		{
			// Null or blank input leaves the object unchanged.
			if (string.IsNullOrWhiteSpace(xml)) return;
			
			using (var sr = new StringReader(xml))
			{
				var xr = XmlReader.Create(sr);
				while ((xr.NodeType != XmlNodeType.Element || xr.LocalName.ToLower() == "xml") && !xr.EOF)
				{
					xr.Read();
				}
				FromXml(xr);
			}
		}
	
		/// <inheritdoc cref="NhBaseEntity"/>
		public override void FromXml(XmlReader reader)
		{
			var nameHelper = new XmlNameHelper(typeof(NhJobConfigDetailsTimerMeasurement));
			// Needs the reader on a non-empty start tag; otherwise nothing is read.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				var elementName = reader.LocalName;
				var stringValue = string.Empty;
				var topElement = reader.LocalName;
				string fieldName = string.Empty;
				Type type = null;
			
				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
				
					while (!reader.EOF)
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							if (reader.IsEmptyElement)
							{
								reader.Read();
								continue;
							}
							elementName = reader.LocalName;
						
							if (nameHelper.IsProperty("Repetition", elementName))
							{
								// A new NhRepetition replaces any earlier one and consumes its
								// element on the shared reader. The loop then reads past that
								// element's end tag.
								Repetition = new NhRepetition();
								Repetition.FromXml(reader);
								continue;
							}
						
							if (nameHelper.IsProperty("StartDate", elementName))
							{
                                                    fieldName = "StartDate";
                                                        type = typeof(DateTime);
                                                        stringValue = reader.ReadElementContentAsString();
								// DateTime.Parse turns text with a "Z" suffix into local time.
								// Text with no suffix stays Unspecified, and text with an offset
								// suffix also becomes local time.
								StartDate = DateTime.Parse(stringValue, CultureInfo.InvariantCulture);
								// A value written from a Utc StartDate ends in Z, and converting
								// back restores the same Utc instant and kind. Without this step
								// the ticks would differ by the local UTC offset, and Equals would
								// fail after a round trip.
								if (stringValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
								{
									StartDate = StartDate.ToUniversalTime();
								}
								continue;
							}
						
							// An unknown child element aborts the read with TagNotFound.
							throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), topElement, elementName);
						}

						if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == topElement)
						{
							return;
						}
					
						if (reader.EOF)
                        {
							throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetailsTimerMeasurement reached.");
                        }
						
						reader.Read();
					}
				}
				catch(Exception ex)
				{
					if (ex is NhXmlReaderException)
						throw;
					// Non-reader exceptions, such as a FormatException from DateTime.Parse, are
					// wrapped as InvalidCast with the raw text.
					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), topElement, elementName, stringValue, ex, fieldName, type);
				}
			}
		}
		#endregion

		#region xml write
		/// <inheritdoc cref="NhBaseEntity"/>
		public override string ToXml()
		{
			var nameHelper = new XmlNameHelper(typeof(NhJobConfigDetailsTimerMeasurement));
			var xmlClassName = nameHelper.GetXmlClassname();
			if (string.IsNullOrWhiteSpace(xmlClassName))
			{
				throw new NhXmlReaderException(GetType(), xmlClassName);
			}
			var sb = new System.Text.StringBuilder();
			using (var writer = XmlWriter.Create(sb))
			{
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(nameHelper.GetXmlClassname());
				ToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			var xml = sb.ToString();
			if (string.IsNullOrWhiteSpace(xml))
			{
				return null;
			}
			return xml;
		}

        /// <inheritdoc cref="NhBaseEntity"/>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (nameHelper == null)
			{
				nameHelper = new XmlNameHelper(typeof(NhJobConfigDetailsTimerMeasurement));
			}

			if (Repetition != null)
			{
			writer.WriteStartElement("Repetition");
			Repetition.ToXml(writer);
			writer.WriteEndElement();
			}

			writer.WriteStartElement("StartDate");
			// The "O" pattern keeps full tick precision and the kind marker (Z, an offset, or
			// none), which the reading side relies on to restore the instant.
			writer.WriteValue(StartDate.ToString("O", CultureInfo.InvariantCulture));
			writer.WriteEndElement();
        }
		#endregion
    }
}
