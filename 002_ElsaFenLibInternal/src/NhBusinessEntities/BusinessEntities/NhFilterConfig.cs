/*
 * Holds a filter configuration entity and converts it to and from XML by hand. FromXml(string)
 * moves a reader onto the root element and hands it to FromXml(XmlReader), which walks the child
 * elements, parses the scalar values and lets new associated objects read their own nested
 * elements. ToXml() wraps ToXml(XmlWriter) in a declaration and a root element. Associations are
 * written only as Guids, taken from the attached entity when there is one and otherwise from the
 * private Guid fields. The filter details live as an object, and the FilterDetails string
 * serializes that object afresh on every read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{

	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhFilterConfig : NhCurrentUuidEntity, INhNameEntity
	{
		#region Constructors

		/// <summary>
		/// The collections start empty so callers can add to them without a null check; none of
		/// them takes part in the XML.
		/// </summary>
		public NhFilterConfig()
		{
			ChannelTypes = new List<NhChannelType>();
			MeasurementConfigInput = new List<NhMeasurementConfig>();
			MeasurementConfigsOutput = new List<NhMeasurementConfig>();
		}

		#endregion

		#region Properties

		[XmlElement]
		[XmlName("CreateDate")]
		public virtual DateTime CreateDate { get; set; }

		/// <summary>
		/// Reading gives null when there are no details. Writing a null or whitespace string clears
		/// the object, and any other text is parsed into a new NhFilterDetails.
		/// </summary>
		[XmlIgnore]
		public virtual string FilterDetails
		{
			get
			{
				if(FilterDetailsObject == null)
				{
					return null;
				}
				return FilterDetailsObject.ToXml();
			}
			set
			{
				if(!string.IsNullOrWhiteSpace(value))
				{
					FilterDetailsObject = new NhFilterDetails();
					FilterDetailsObject.FromXml(value);
				}
				else
				{
					FilterDetailsObject = null;
				}
			}
		}

		[XmlElement("FilterDetails")]
		[XmlName("FilterDetails")]
		public virtual NhFilterDetails FilterDetailsObject { get; set; }

		[XmlElement]
		[XmlName("Name")]
		public virtual string Name { get; set; }

		#endregion

		#region Association Properties
		[XmlIgnore]
		[XmlName("AdditionalInfo")]
		public virtual NhAdditionalInfo AdditionalInfo { get; set; }
		[XmlIgnore]
		public virtual IList<NhChannelType> ChannelTypes { get; set; }
		[XmlIgnore]
		[XmlName("DeviceType")]
		public virtual NhDeviceType DeviceType { get; set; }
		[XmlIgnore]
		public virtual IList<NhMeasurementConfig> MeasurementConfigInput { get; set; }
		[XmlIgnore]
		public virtual IList<NhMeasurementConfig> MeasurementConfigsOutput { get; set; }
		#endregion

		#region XmlMembers
		private Guid? additionalInfoGuid;
		/// <summary>
		/// The getter prefers the attached entity's Uuid over the field. The setter always stores
		/// the field, and overwrites the entity's Uuid only when an entity is attached and the
		/// value is not null. Setting null while an entity is attached therefore leaves the getter
		/// still returning that entity's Uuid.
		/// </summary>
		[XmlElement("AdditionalInfo")]
		public virtual Guid? AdditionalInfoGuid
		{
			get
			{
				if(AdditionalInfo != null)
				{
					return AdditionalInfo.CurrentUuid;
				}
				return additionalInfoGuid;
			}
			set
			{
				additionalInfoGuid = value;
				if(AdditionalInfo != null && value != null)
				{
					AdditionalInfo.CurrentUuid = value.Value;
				}
			}
		}

		private Guid? deviceTypeGuid;
		[XmlElement("DeviceType")]
		public virtual Guid? DeviceTypeGuid
		{
			get
			{
				if(DeviceType != null)
				{
					return DeviceType.CurrentUuid;
				}
				return deviceTypeGuid;
			}
			set
			{
				deviceTypeGuid = value;
				if(DeviceType != null && value != null)
				{
					DeviceType.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Adds a DeviceType element holding only the Guid when no DeviceType object is attached
		/// but its Guid is known, so the reference is kept without the object.
		/// </summary>
		public override void SetGuidOnlyReferences(System.Xml.Linq.XElement typeElement)
		{
			if((DeviceType == null) && (DeviceTypeGuid != null))
			{
				typeElement.Add(new System.Xml.Linq.XElement("DeviceType", DeviceTypeGuid));
			}
		}
		#endregion

		/// <summary>
		/// Associations are shared with the source, not cloned. The details go through their XML
		/// string, so this object gets its own NhFilterDetails, or null if the source has none. The
		/// Guid fields are assigned directly, so the shared entities' Uuids are not rewritten, and
		/// the collections are left untouched.
		/// </summary>
		public virtual void CopyPropertiesFrom(NhFilterConfig objectCopyFrom)
		{
			CreateDate = objectCopyFrom.CreateDate;
			CurrentUuid = objectCopyFrom.CurrentUuid;
			FilterDetails = objectCopyFrom.FilterDetails;
			Name = objectCopyFrom.Name;

			AdditionalInfo = objectCopyFrom.AdditionalInfo;
			DeviceType = objectCopyFrom.DeviceType;
			additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
			deviceTypeGuid = objectCopyFrom.deviceTypeGuid;
		}

		public override void FromXml(string xml)
		{
			// Blank input leaves the object unchanged.
			if(string.IsNullOrWhiteSpace(xml))
			{
				return;
			}
			using(System.IO.StringReader stringReader = new System.IO.StringReader(xml))
			{
				var reader = System.Xml.XmlReader.Create(stringReader);
				// The reader starts before any node, so this reads at least once. It stops on the
				// first element, and an element named xml in any letter case is stepped into, so
				// its first child element is read as the root.
				while(((reader.NodeType != System.Xml.XmlNodeType.Element) || (reader.LocalName.ToLower() == "xml")) && !reader.EOF)
				{
					reader.Read();
				}
				FromXml(reader);
			}
		}

		public override void FromXml(XmlReader reader)
		{
			Base.XmlNameHelper xmlNamesHelper = new Base.XmlNameHelper(typeof(NhFilterConfig));
			// An empty element is ignored and every property keeps its current value.
			if((reader.NodeType == System.Xml.XmlNodeType.Element) && !reader.IsEmptyElement)
			{
				string currentPropertyName = reader.LocalName;
				string oldValue = string.Empty;
				var parentElement = reader.LocalName;
				string currentProperyString = string.Empty;
				System.Type currentPropertyType = null;
				try
				{
					reader.Read();
					while(reader.NodeType == System.Xml.XmlNodeType.Whitespace)
					{
						reader.Read();
					}
					// Text right after the start tag marks a Guid-only reference. That text
					// becomes the Uuid, the entity is flagged for loading from the database, and
					// the reader is left on the closing tag.
					if(reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = System.Guid.Parse(reader.ReadContentAsString());
						return;
					}
					while(!reader.EOF)
					{
						// Non-element nodes and ignored names are stepped over, and the closing
						// tag of the element this call started on ends the parse.
						if((reader.NodeType != System.Xml.XmlNodeType.Element) || Basics.Attributes.NhBusinessEntitiesXmlNames.NhFilterConfigNames.Ignore(reader.LocalName))
						{
							if(reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == parentElement)
							{
								return;
							}
							if(reader.EOF)
							{
								throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhFilterConfig reached.");
							}
							reader.Read();
						}
						else if(!reader.IsEmptyElement)
						{
							currentPropertyName = reader.LocalName;

							if(xmlNamesHelper.IsProperty("AdditionalInfo", currentPropertyName))
							{
								// Each associated object is created new and reads its own element,
								// replacing any object attached before.
								AdditionalInfo = new NhAdditionalInfo();
								AdditionalInfo.FromXml(reader);
							}
							else if(xmlNamesHelper.IsProperty("CreateDate", currentPropertyName))
							{
								currentProperyString = "CreateDate";
								currentPropertyType = typeof(System.DateTime);
								// ReadElementContentAsString consumes the whole element, end tag
								// included, so the next loop pass starts on the following node.
								oldValue = reader.ReadElementContentAsString();
								CreateDate = System.DateTime.Parse(oldValue, System.Globalization.CultureInfo.InvariantCulture);
								// DateTime.Parse turns a value ending in Z into local time, and
								// converting back restores the UTC instant with Kind Utc, as ToXml
								// wrote it with the O format.
								if(oldValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
								{
									CreateDate = CreateDate.ToUniversalTime();
								}
							}
							else if(xmlNamesHelper.IsProperty("CurrentUuid", currentPropertyName))
							{
								currentProperyString = "CurrentUuid";
								currentPropertyType = typeof(System.Guid);
								oldValue = reader.ReadElementContentAsString();
								CurrentUuid = System.Guid.Parse(oldValue);
							}
							else if(xmlNamesHelper.IsProperty("DeviceType", currentPropertyName))
							{
								DeviceType = new NhDeviceType();
								DeviceType.FromXml(reader);
							}
							else if(xmlNamesHelper.IsProperty("FilterDetailsObject", currentPropertyName))
							{
								FilterDetailsObject = new NhFilterDetails();
								FilterDetailsObject.FromXml(reader);
							}
							else if(xmlNamesHelper.IsProperty("Name", currentPropertyName))
							{
								currentProperyString = "Name";
								currentPropertyType = typeof(System.String);
								oldValue = reader.ReadElementContentAsString();
								Name = oldValue;
							}
							else
							{
								throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentElement, currentPropertyName, "");
							}
						}
						else {
							// An empty property element such as <Name/> is skipped, so that
							// property keeps its previous value.
							reader.Read();
						}
					}
				}
				catch(Exception e)
				{
					// Reader exceptions pass through as they are. Anything else, such as a
					// FormatException from a Guid or date parse, is wrapped as InvalidCast with
					// the element name, the raw text and the last scalar property being read.
					if(e is Exceptions.NhXmlReaderException)
					{
						throw;
					}
					throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentElement, currentPropertyName, oldValue, e, currentProperyString, currentPropertyType);
				}
			}
		}

		/// <summary>
		/// Throws when the name helper yields no class name; otherwise returns a declaration, the
		/// root element and the child elements.
		/// </summary>
		public override string ToXml()
		{
			Base.XmlNameHelper xmlNamesHelper = new Base.XmlNameHelper(typeof(NhFilterConfig));
			string nameOfThis = xmlNamesHelper.GetXmlClassname();
			if(string.IsNullOrWhiteSpace(nameOfThis))
			{
				throw new Exceptions.NhXmlReaderException(GetType(), nameOfThis);
			}

			var sb = new System.Text.StringBuilder();

			string returnValue;
			using(var writer = XmlWriter.Create(sb))
			{
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

				writer.WriteStartElement(xmlNamesHelper.GetXmlClassname());

				ToXml(writer);

				writer.WriteEndElement();
				writer.WriteEndDocument();
			}

			returnValue = sb.ToString();

			if(string.IsNullOrWhiteSpace(returnValue))
			{
				return null;
			}
			return returnValue;
		}

		public override void ToXml(XmlWriter writer, Base.XmlNameHelper nameHelper = null)
		{
			if (nameHelper == null) {
				nameHelper = new Base.XmlNameHelper(typeof(NhFilterConfig));
			}

			// Children are written in a fixed order. The associations appear only when a Guid is
			// known and carry just that Guid as text, and FilterDetails appears only when its
			// object is set.
			if(AdditionalInfoGuid != null)
			{
				writer.WriteStartElement("AdditionalInfo");
				writer.WriteValue(AdditionalInfoGuid.Value.ToString());
				writer.WriteEndElement();
			}
			writer.WriteStartElement("CreateDate");
			writer.WriteValue(CreateDate.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();
			if(DeviceTypeGuid != null)
			{
				writer.WriteStartElement("DeviceType");
				writer.WriteValue(DeviceTypeGuid.Value.ToString());
				writer.WriteEndElement();
			}
			if(FilterDetailsObject != null)
			{
				writer.WriteStartElement("FilterDetails");
				FilterDetailsObject.ToXml(writer);
				writer.WriteEndElement();
			}
			writer.WriteStartElement("Name");
			writer.WriteValue(Name);
			writer.WriteEndElement();
		}
	}
}
