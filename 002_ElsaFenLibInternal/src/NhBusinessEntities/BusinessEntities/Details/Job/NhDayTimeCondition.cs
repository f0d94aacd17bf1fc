/*
 * Holds a weekly time window for a job: seven day flags plus a start and an end time of day, and
 * converts it to and from XML. Times are kept as DateTime values at tick zero in UTC.
 * ConvertStringToTime builds them from "HH:mm:ss" text, and ConvertTimeToString turns them back
 * into "HH:mm:00" through StartTimeAsString and EndTimeAsString, which are the time members read
 * and written as XML. FromXml(string) moves a reader onto the root element and hands it to
 * FromXml(XmlReader), which fills the properties child by child. ToXml() wraps the children
 * written by ToXml(XmlWriter) in a declaration and a root element.
 */
using System;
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
	/// <para>DayTimeCondition - </para>
	/// </summary>
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://services.example/synergia/")]  
	[XmlName("DayTimeCondition")]
	public class NhDayTimeCondition : NhBaseEntity, IEquatable<NhDayTimeCondition>
	{
		#region attributes
		#pragma warning disable 1591		
		#endregion
        #region Properties
		#region means element

		[XmlElement] 
		[XmlName("Monday")]
		public bool Monday 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("Tuesday")]
		public bool Tuesday 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("Wednesday")]
		public bool Wednesday 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("Thursday")]
		public bool Thursday 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("Friday")]
		public bool Friday 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("Saturday")]
		public bool Saturday 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("Sunday")]
		public bool Sunday 
		{  
			get; 
			set;
		}
		#endregion
		#region property
		/// <summary>
		/// Kept out of XML. Only the time of day on the first day of the tick range carries
		/// meaning, and DateTime.MinValue makes StartTimeAsString report null.
		/// </summary>
		[XmlIgnore]		
		public DateTime StartTime
		{ 
			get; 
			set; 
		}

		[XmlElement("StartTime")]
		[XmlName("StartTime", "StartTimeAsString")] 
		public string StartTimeAsString
		{ 
			get
			{ 
				// DateTime equality compares ticks only, so a value parsed from "00:00:00" (tick
				// zero, Utc kind) also equals MinValue and reads back as null.
				if (StartTime == DateTime.MinValue)
                {
					return null;
                } 
				return ConvertTimeToString(StartTime); 
			} 
			set
			{
				// Keeps only the text before the first dot, so "08:30:00.000" becomes "08:30:00".
				// A null or empty value passes through unchanged and gets the default start hour.
				var input = value;
				if (!string.IsNullOrEmpty(input))
				{
					var values = input.Split(new char[] { '.' });
					if (values.Length > 0) { input = values[0]; }
				}
				// true selects the 08:00 fallback, used when the text is not three colon-separated
				// parts.
				StartTime = ConvertStringToTime(input, true); 
			} 
		}
		
		/// <summary>
		/// This is a read-only display form converted to the machine's local time zone. It differs
		/// from StartTimeAsString by the local UTC offset.
		/// </summary>
		[XmlIgnore]
		public string StartTimeAsLocaleString
		{ 
			get
			{
				return ConvertTimeToLocaleString(StartTime);
			} 
		}

		[XmlIgnore]		
		public DateTime EndTime
		{ 
			get; 
			set; 
		}

		[XmlElement("EndTime")]
		[XmlName("EndTime", "EndTimeAsString")] 
		public string EndTimeAsString
		{ 
			get
			{ 
				if (EndTime == DateTime.MinValue)
                {
					return null;
                } 
				return ConvertTimeToString(EndTime); 
			} 
			set
			{
				var input = value;
				if (!string.IsNullOrEmpty(input))
				{
					var values = input.Split(new char[] { '.' });
					if (values.Length > 0) { input = values[0]; }
				}
				// false selects the 17:00 fallback, so an end time that is missing or malformed in
				// the XML reads as 17:00.
				EndTime = ConvertStringToTime(input, false); 
			} 
		}
		
		[XmlIgnore]
		public string EndTimeAsLocaleString
		{ 
			get
			{
				return ConvertTimeToLocaleString(EndTime);
			} 
		}		
        #endregion
		#pragma warning restore 1591
        #endregion

        #region equality functions
        /// <inheritdoc cref="IEquatable{T}.Equals(T)" />
        public bool Equals(NhDayTimeCondition other)
        {
			if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

			// Both times compare by ticks, ignoring DateTimeKind, and all seven day flags must
			// match. GetHashCode mixes the same nine values, so equal instances hash alike.
			return  
				other.EndTime.Equals(EndTime) &&
				other.StartTime.Equals(StartTime) &&
				other.Monday.Equals(Monday) &&
				other.Tuesday.Equals(Tuesday) &&
				other.Wednesday.Equals(Wednesday) &&
				other.Thursday.Equals(Thursday) &&
				other.Friday.Equals(Friday) &&
				other.Saturday.Equals(Saturday) &&
				other.Sunday.Equals(Sunday) 
				;
        }

        /// <inheritdoc cref="object.Equals(System.Object)" />
		public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // as yields null for any other type, and the typed Equals turns that into false.
            return Equals(obj as NhDayTimeCondition);
        }

		/// <inheritdoc cref="object.GetHashCode()" />
		public override int GetHashCode()
		{
			// Each step multiplies the running hash by 397 and XORs in the next field. The same
			// flag value on different days therefore lands in different bit positions of the
			// result.
			return (((((((StartTime.GetHashCode()*397 ^
				EndTime.GetHashCode())*397 ^
				        Monday.GetHashCode())*397 ^
				        Tuesday.GetHashCode())*397 ^
				        Wednesday.GetHashCode())*397 ^
				        Thursday.GetHashCode())*397 ^
				        Friday.GetHashCode())*397 ^
				        Saturday.GetHashCode())*397 ^
				        Sunday.GetHashCode();
		}
		#endregion

		#region important functions
		/// <summary>
		/// Formats the stored time as local "HH:mm:00". The value is taken as UTC, moved forward
		/// one day, converted to local time, and only its hour and minute are read. The extra day
		/// keeps a tick-zero value above DateTime.MinValue, so a negative local offset can land on
		/// the previous day's correct hour; it does not change hour or minute. Example: 08:30 UTC
		/// with a local offset of +02:00 gives "10:30:00".
		/// </summary>
		private string ConvertTimeToLocaleString(DateTime dateTime)
		{
			var stringBuilder = new System.Text.StringBuilder();
			var output = new DateTime(dateTime.ToUniversalTime().Ticks, DateTimeKind.Utc).AddDays(1);
			if (output.ToLocalTime().Hour < 10)
            {
				stringBuilder.Append("0");
			}
			stringBuilder.Append(output.ToLocalTime().Hour);
			stringBuilder.Append(":");
			if (output.ToLocalTime().Minute < 10)
			{
				stringBuilder.Append("0");
			}
			stringBuilder.Append(output.ToLocalTime().Minute);
			stringBuilder.Append(":00");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Produces the XML form "HH:mm:00": the value is normalised to UTC, hours and minutes are
		/// zero-padded to two digits, and seconds are always written as 00. Values from
		/// ConvertStringToTime are already UTC, so "17:45:30" read in is written back as
		/// "17:45:00".
		/// </summary>
		private string ConvertTimeToString(DateTime dateTime)
		{
			var stringBuilder = new System.Text.StringBuilder();
			// ToUniversalTime leaves a Utc value as it is. It treats an Unspecified or Local value
			// assigned directly to StartTime or EndTime as local time and shifts it.
			var output = new DateTime(dateTime.ToUniversalTime().Ticks, DateTimeKind.Utc);
			if (output.Hour < 10)
			{
				stringBuilder.Append("0");
			}
			stringBuilder.Append(output.Hour);
			stringBuilder.Append(":");
			if (output.Minute < 10)
			{
				stringBuilder.Append("0");
			}
			stringBuilder.Append(output.Minute);
			stringBuilder.Append(":00");
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Parses "H:m:s" text into a UTC DateTime at tick zero plus the given hours and minutes.
		/// The seconds part must be present but is ignored.
		/// </summary>
		private DateTime ConvertStringToTime(string time, bool start)
		{
			var newTime = new DateTime(0, DateTimeKind.Utc);
			if (!string.IsNullOrWhiteSpace(time))
			{
				// Exactly three parts are needed: "8:15:00" gives 08:15, while "8:15" or
				// "8:15:00:00" fall through to the default hour.
				var times = time.Split(System.Convert.ToChar(":"));
				if (times.Length == 3)
                {
					int hours;
					// A part that is not an integer leaves 0, so "x:30:00" yields 00:30 instead of
					// failing. Hours over 23 roll into the next day, so "25:00:00" keeps hour 1. A
					// total that lands before tick zero, such as "-1:30:00", makes AddHours throw
					// ArgumentOutOfRangeException.
					int.TryParse(times[0], out hours);
					int minutes;
					int.TryParse(times[1], out minutes);
					newTime = newTime.AddHours(hours);
					newTime = newTime.AddMinutes(minutes);
					return newTime;
                }
			}
			// Null, blank or malformed text falls back to 08:00 for a start and 17:00 for an end.
			if (start)
			{
				newTime = newTime.AddHours(8);
			}
			else
			{
				newTime = newTime.AddHours(17);
			}
			return newTime;
		}
		#endregion

		#region xml
		/// <inheritdoc cref="NhBaseEntity"/>
		public override void FromXml(string xml)
		{
			// Null or blank input leaves every property as it was.
			if (string.IsNullOrWhiteSpace(xml)) return;
			
			using (var sr = new StringReader(xml))
			{
				var xr = XmlReader.Create(sr);
				// Advances past the XML declaration, whitespace and any element literally named
				// xml (in any case), so the reader stops on the entity's root element or at end of
				// file.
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
			// The helper is asked, for each child, whether an element name belongs to a given
			// property.
			var nameHelper = new XmlNameHelper(typeof(NhDayTimeCondition));
			// The reader must sit on the start tag of this entity. For an empty element, or any
			// other node, nothing is read and the reader does not move.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				// elementName, stringValue, fieldName and type are overwritten for each child and
				// passed to the wrapping exception in the catch block, so an error reports the
				// last field being read.
				var elementName = reader.LocalName;
				var stringValue = string.Empty;
				var topElement = reader.LocalName;
				string fieldName = string.Empty;
				Type type = null;
			
				try
				{
					// Steps past the opening tag and any whitespace to reach the first child or
					// the closing tag.
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace) { reader.Read(); }
				
					while (!reader.EOF)
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							// An empty child such as <Monday/> is skipped and leaves the property
							// at its current value.
							if (reader.IsEmptyElement)
							{
								reader.Read();
								continue;
							}
							elementName = reader.LocalName;
						
							// ReadElementContentAsString consumes the whole child including its
							// end tag, which is why each branch continues without another Read.
							if (nameHelper.IsProperty("EndTimeAsString", elementName))
							{
                                                    fieldName = "EndTimeAsString";
                                                        type = typeof(String);
                                                        stringValue = reader.ReadElementContentAsString();
								EndTimeAsString = stringValue;
								continue;
							}
						
							if (nameHelper.IsProperty("Friday", elementName))
							{
                                                    fieldName = "Friday";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								// Boolean.Parse accepts "True" or "false" in any letter case. Text
								// like "1" or "yes" throws FormatException, which the catch turns
								// into an InvalidCast error.
								Friday = System.Boolean.Parse(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("Monday", elementName))
							{
                                                    fieldName = "Monday";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								Monday = System.Boolean.Parse(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("Saturday", elementName))
							{
                                                    fieldName = "Saturday";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								Saturday = System.Boolean.Parse(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("StartTimeAsString", elementName))
							{
                                                    fieldName = "StartTimeAsString";
                                                        type = typeof(String);
                                                        stringValue = reader.ReadElementContentAsString();
								StartTimeAsString = stringValue;
								continue;
							}
						
							if (nameHelper.IsProperty("Sunday", elementName))
							{
                                                    fieldName = "Sunday";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								Sunday = System.Boolean.Parse(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("Thursday", elementName))
							{
                                                    fieldName = "Thursday";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								Thursday = System.Boolean.Parse(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("Tuesday", elementName))
							{
                                                    fieldName = "Tuesday";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								Tuesday = System.Boolean.Parse(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("Wednesday", elementName))
							{
                                                    fieldName = "Wednesday";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								Wednesday = System.Boolean.Parse(stringValue);
								continue;
							}
						
							// A child element that maps to no property aborts the read with
							// TagNotFound instead of being skipped.
							throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), topElement, elementName);
						}

						// Reading stops at this entity's own end tag and leaves the reader on it
						// for the caller to step past.
						if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == topElement)
						{
							return;
						}
					
						if (reader.EOF)
                        {
							throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhDayTimeCondition reached.");
                        }
						
						reader.Read();
					}
				}
				catch(Exception ex)
				{
					// Errors of the reader's own exception type already carry context and pass
					// through. Anything else, such as a parse failure, is wrapped as InvalidCast
					// with the element, raw text, field and target type.
					if (ex is NhXmlReaderException)
						throw;
					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), topElement, elementName, stringValue, ex, fieldName, type);
				}
			}
		}
		#endregion

		#region xml write
		/// <inheritdoc cref="NhBaseEntity"/>
		public override string ToXml()
		{
			var nameHelper = new XmlNameHelper(typeof(NhDayTimeCondition));
			var xmlClassName = nameHelper.GetXmlClassname();
			// An empty class name would make WriteStartElement throw, so it is rejected before
			// anything is written.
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
				nameHelper = new XmlNameHelper(typeof(NhDayTimeCondition));
			}

			// Children are written in alphabetical order of element name, with every day flag and
			// both times always present. FromXml accepts them in any order.
			writer.WriteStartElement("EndTime");
			writer.WriteValue(EndTimeAsString);
			writer.WriteEndElement();

			writer.WriteStartElement("Friday");
			// bool.ToString gives "True" or "False", which Boolean.Parse reads back.
			writer.WriteValue(Friday.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("Monday");
			writer.WriteValue(Monday.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("Saturday");
			writer.WriteValue(Saturday.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("StartTime");
			writer.WriteValue(StartTimeAsString);
			writer.WriteEndElement();

			writer.WriteStartElement("Sunday");
			writer.WriteValue(Sunday.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("Thursday");
			writer.WriteValue(Thursday.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("Tuesday");
			writer.WriteValue(Tuesday.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("Wednesday");
			writer.WriteValue(Wednesday.ToString());
			writer.WriteEndElement();
        }
		#endregion
    }
}
