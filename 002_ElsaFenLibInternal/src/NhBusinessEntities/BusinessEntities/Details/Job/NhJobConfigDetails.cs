/*
 * Describes how a job runs: its priority, an optional timeout and confidentiality flag, a one-time
 * flag, an optional timer measurement, and a list of day and time windows. FromXml(string)
 * positions a reader on the root element, and FromXml(XmlReader) fills the properties. Nested
 * DayTimeCondition and TimerMeasurement elements go to those types' own FromXml on the same
 * reader, so each consumes its own subtree. ToXml(XmlWriter) writes the mirror image, wrapping
 * each nested entity's children in its element name, and ToXml() adds the declaration and the root
 * element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
	/// <para>JobConfigDetails - </para>
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://services.example/synergia/")]  
	[XmlName("JobConfigDetails")]
	public class NhJobConfigDetails : NhBaseEntity, IEquatable<NhJobConfigDetails>
	{
		#region attributes
		#pragma warning disable 1591		
		#endregion
        #region Properties
		#region means element

		/// <summary>
		/// Written and read through the name helper's enum mapping rather than through the enum's
		/// own member name.
		/// </summary>
		[XmlElement] 
		[XmlName("Priority")]
		public JobConfigPriority Priority 
		{  
			get; 
			set;
		}

		/// <summary>
		/// null means absent: it is not written to XML, and blank element text reads back as null.
		/// </summary>
		[XmlElement] 
		[XmlName("Timeout")]
		public Nullable<int> Timeout 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("TimerMeasurement")]
		public NhJobConfigDetailsTimerMeasurement TimerMeasurement 
		{  
			get; 
			set;
		}

		[XmlElement] 
		[XmlName("OneTimeMeasurement")]
		public bool OneTimeMeasurement 
		{  
			get; 
			set;
		}

		/// <summary>
		/// Stays null until a DayTimeCondition element is read. Equals treats null and an empty
		/// list as different.
		/// </summary>
		[XmlElement] 
		[XmlName("DayTimeCondition")]
		public List<NhDayTimeCondition> DayTimeCondition 
		{  
			get; 
			set;
		}

		/// <summary>
		/// Like Timeout, written only when it has a value, and read as null from blank text.
		/// </summary>
		[XmlElement] 
		[XmlName("Confidential")]
		public Nullable<bool> Confidential 
		{  
			get; 
			set;
		}		
		#endregion
        #endregion
		#pragma warning restore 1591

        #region equality functions
        /// <inheritdoc cref="IEquatable{T}.Equals(T)" />
        public bool Equals(NhJobConfigDetails other)
        {
			if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

			// Priority and TimerMeasurement go through static object.Equals, which is true for two
			// nulls and false for one. For the list, two nulls are equal and one null is not;
			// otherwise entries must match pairwise in the same order, so [A, B] differs from [B,
			// A].
			return 
				Equals(other.Priority, Priority) &&
				other.Timeout.Equals(Timeout) &&
				Equals(other.TimerMeasurement, TimerMeasurement) &&
				other.OneTimeMeasurement.Equals(OneTimeMeasurement) &&
				(other.DayTimeCondition == null || DayTimeCondition == null ? other.DayTimeCondition == DayTimeCondition : other.DayTimeCondition.SequenceEqual(DayTimeCondition)) &&
				other.Confidential.Equals(Confidential)
				;
        }

        /// <inheritdoc cref="object.Equals(System.Object)" />
		public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            return Equals(obj as NhJobConfigDetails);
        }

		/// <inheritdoc cref="object.GetHashCode()" />
		public override int GetHashCode()
		{
			// Hashes the list by its count, matching the element comparison in Equals; Timeout null
			// and 0 hash alike.
			return ((((Priority.GetHashCode()*397 ^
				        Timeout.GetValueOrDefault())*397 ^
				        (TimerMeasurement != null ? TimerMeasurement.GetHashCode() : 0))*397 ^
				        OneTimeMeasurement.GetHashCode())*397 ^
				        (DayTimeCondition != null ? DayTimeCondition.Count : 0))*397 ^
				        Confidential.GetHashCode();
		}
		#endregion

		#region xml
		/// <inheritdoc cref="NhBaseEntity"/>
		public override void FromXml(string xml)
		{
			// Null or blank input changes nothing.
			if (string.IsNullOrWhiteSpace(xml)) return;
			
			using (var sr = new StringReader(xml))
			{
				var xr = XmlReader.Create(sr);
				// Skips the declaration, whitespace and any element named xml, so the reader lands
				// on the root element.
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
			var nameHelper = new XmlNameHelper(typeof(NhJobConfigDetails));
			// Only a non-empty start tag is read; otherwise the object keeps its current values.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				var elementName = reader.LocalName;
				var stringValue = string.Empty;
				// The loop ends only at an end tag with this name, the name of this entity's own
				// element.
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
						
							// Each DayTimeCondition child is parsed by NhDayTimeCondition.FromXml
							// on the shared reader, which returns on the child's end tag. The
							// outer loop then sees that end tag, which does not match topElement,
							// and reads past it. Entries are appended, so reading into an object
							// that already has a list adds to it. An empty <DayTimeCondition/> is
							// skipped above and adds nothing.
							if (nameHelper.IsProperty("DayTimeCondition", elementName))
							{
                                                    var obj = new NhDayTimeCondition();
                                                    obj.FromXml(reader);
								if (obj != null)

								{
								if (DayTimeCondition == null)
								{
									DayTimeCondition = new List<NhDayTimeCondition>();
								}
								DayTimeCondition.Add(obj);
								}
								continue;
							}
						
							if (nameHelper.IsProperty("OneTimeMeasurement", elementName))
							{
                                                    fieldName = "OneTimeMeasurement";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
								OneTimeMeasurement = System.Boolean.Parse(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("Priority", elementName))
							{
                                                    fieldName = "Priority";
                                                        type = typeof(JobConfigPriority);
                                                        stringValue = reader.ReadElementContentAsString();
								// Maps the XML text to an enum member through the helper, the
								// reverse of GetEnumXmlName in ToXml.
								Priority = nameHelper.GetEnumMember<JobConfigPriority>(stringValue);
								continue;
							}
						
							if (nameHelper.IsProperty("Timeout", elementName))
							{
                                                    fieldName = "Timeout";
                                                        type = typeof(Int32);
                                                        stringValue = reader.ReadElementContentAsString();
                                                    Nullable<int> tempInt;
                                                    // Blank or whitespace-only text such as <Timeout>
                                                    // </Timeout> gives null. Non-numeric text makes
                                                    // int.Parse throw FormatException, which is reported
                                                    // as InvalidCast.
                                                    if (!string.IsNullOrWhiteSpace(stringValue))
                                                    {
                                                     tempInt = int.Parse(stringValue);
                                                    }
                                                    else
                                                    {
                                                    Nullable<int> x; 
                                                    x = null;
                                                    tempInt = x;
                                                    }
								Timeout = tempInt;
								continue;
							}
						
							if (nameHelper.IsProperty("Confidential", elementName))
							{
                                                    fieldName = "Confidential";
                                                        type = typeof(Boolean);
                                                        stringValue = reader.ReadElementContentAsString();
                                                    Nullable<bool> tempInt;
                                                    // Follows the same blank-to-null rule as Timeout;
                                                    // any other text must parse as a Boolean.
                                                    if (!string.IsNullOrWhiteSpace(stringValue))
                                                    {
                                                     tempInt = System.Boolean.Parse(stringValue);
                                                    }
                                                    else
                                                    {
                                                    Nullable<bool> x; 
                                                    x = null;
                                                    tempInt = x;
                                                    }
								Confidential = tempInt;
								continue;
							}
						
							if (nameHelper.IsProperty("TimerMeasurement", elementName))
							{
								// A fresh instance replaces any earlier one, so when the element
								// repeats only the last occurrence remains.
								TimerMeasurement = new NhJobConfigDetailsTimerMeasurement();
								TimerMeasurement.FromXml(reader);
								continue;
							}
						
							// An unknown child element aborts the read with TagNotFound.
							throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), topElement, elementName);
						}

						// Returns on the end tag of this entity, leaving the reader positioned on
						// it.
						if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == topElement)
						{
							return;
						}
					
						if (reader.EOF)
                        {
							throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Job.NhJobConfigDetails reached.");
                        }
						
						reader.Read();
					}
				}
				catch(Exception ex)
				{
					// Errors from nested FromXml calls already are NhXmlReaderException and pass
					// through unchanged. Others are wrapped with the last field's name, raw text
					// and type.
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
			// Builds a complete document with the helper's class name as the root element; an
			// empty name is rejected before writing.
			var nameHelper = new XmlNameHelper(typeof(NhJobConfigDetails));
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
				nameHelper = new XmlNameHelper(typeof(NhJobConfigDetails));
			}

			// Each non-null list entry gets its own DayTimeCondition element, filled by the
			// entry's ToXml(writer), which writes only the child elements. Null entries are
			// dropped, so the list read back can be shorter.
			if (DayTimeCondition != null)
			{
			foreach(var entry in DayTimeCondition)
			{
				if (entry != null)
				{
				writer.WriteStartElement("DayTimeCondition");
				entry.ToXml(writer);
				writer.WriteEndElement();
				}
			}
			}

			writer.WriteStartElement("OneTimeMeasurement");
			writer.WriteValue(OneTimeMeasurement.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("Priority");
			// Uses the passed helper, or the default one, to turn the enum value into its XML
			// name.
			writer.WriteValue(nameHelper.GetEnumXmlName<JobConfigPriority>(Priority.ToString()));
			writer.WriteEndElement();

			// Confidential and Timeout are omitted when null, and FromXml then leaves them null on
			// a new object.
			if (Confidential.HasValue)
			{
			writer.WriteStartElement("Confidential");
                writer.WriteValue(Confidential.Value.ToString());
			writer.WriteEndElement();
			}

			if (Timeout.HasValue)
			{
			writer.WriteStartElement("Timeout");
                writer.WriteValue(Timeout.Value.ToString());
			writer.WriteEndElement();
			}

			// Written only when present, so reading back into a new object leaves the property
			// null.
			if (TimerMeasurement != null)
			{
			writer.WriteStartElement("TimerMeasurement");
			TimerMeasurement.ToXml(writer);
			writer.WriteEndElement();
			}
        }
		#endregion
    }
}
