using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	/// <summary>
	/// Represents the data of a channel
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhChannel
		: NhCurrentUuidEntity, INhNameEntity, ICreateData, IChangeData
	{
		#region Private Properties
		private Guid? additionalInfoGuid;
		private Guid? channelTypeGuid;
		private Guid? moduleGuid;
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets whether or not the instance is enabled
		/// </summary>
		[XmlElement]
		[XmlName("Enabled")]
		public virtual bool? Enabled { get; set; }

		#region Curator Fields
		/// <summary>
		/// Gets or sets the date of the last change of this entity
		/// </summary>
		[XmlElement]
		[XmlName("ChangeDate")]
		public virtual DateTime? ChangeDate { get; set; }

		/// <summary>
		/// Gets or sets the string of the user who has done the last change of this entity
		/// </summary>
		[XmlIgnore]
		public virtual string ChangeUserString
		{
			// The getter gives the guid in lower case. The setter ignores blank or unparsable text
			// and keeps the previous ChangeUser, so this property cannot clear it.
			get
			{
				if (ChangeUser == null)
				{
					return null;
				}
				else
				{
					return ChangeUser.ToString().ToLower();
				}
			}
			set
			{
				if (!string.IsNullOrWhiteSpace(value))
				{
					if (System.Guid.TryParse(value, out var tempGuid))
					{
						ChangeUser = tempGuid;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the Guid of the user who has done the last change of this entity
		/// </summary>
		[XmlElement]
		[XmlName("ChangeUser")]
		public virtual Guid? ChangeUser { get; set; }

		/// <summary>
		/// Gets or sets the date of the creation of this entity
		/// </summary>
		[XmlElement]
		[XmlName("CreateDate")]
		public virtual DateTime? CreateDate { get; set; }

		/// <summary>
		/// Gets or sets the string of the user who has created this entity
		/// </summary>
		[XmlIgnore]
		public virtual string CreateUserString
		{
			// Same rules as ChangeUserString: lower-case output, and blank or invalid input leaves
			// CreateUser unchanged.
			get
			{
				if (CreateUser == null)
				{
					return null;
				}
				else
				{
					return CreateUser.ToString().ToLower();
				}
			}
			set
			{
				if (!string.IsNullOrWhiteSpace(value))
				{
					if (System.Guid.TryParse(value, out var tempGuid))
					{
						CreateUser = tempGuid;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the Guid of the user who has created this entity
		/// </summary>
		[XmlElement]
		[XmlName("CreateUser")]
		public virtual Guid? CreateUser { get; set; }
		#endregion

		/// <summary>
		/// Gets or sets the indication that this ICreateData implementing entity is a new
		/// one (has not been stored in database yet..
		/// </summary>
		[XmlElement]
		[XmlName("IsNew")]
		public virtual bool IsNew { get; set; }
		#endregion

		#region Synergia XML Methods
		/// <summary>
		/// Set the GuidOnlyReferences flag on all referenced objects (Nh B4 classes).
		/// (if they are not null, because if they are NULL THEN they are included in
		/// XmlTags with their GUIDs like e.g. <AssetType>GUID</AssetType> - if this
		/// is done with objects, then they are included as parts of the XmlTags like
		/// e.g. <AssetType><Classification>GUID</Classification>...<AssetType>.
		/// </summary>
		/// <param name="typeElement">An object of type XML element that's holding the
		/// "top-level" XML element node (the one with the properties property).</param>
		public override void SetGuidOnlyReferences(System.Xml.Linq.XElement typeElement)
		{
			// A guid element is added only when the related object is not held. A loaded Module or
			// ChannelType adds nothing here.
			if (Module == null)
			{
				if (ModuleGuid.HasValue)
				{
					typeElement.Add(new System.Xml.Linq.XElement("Module", ModuleGuid));
				}
			}

			if (ChannelType == null)
			{
				if (ChannelTypeGuid.HasValue)
				{
					typeElement.Add(new System.Xml.Linq.XElement("ChannelType", ChannelTypeGuid));
				}
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="NhChannel" /> class.
		/// </summary>
		public NhChannel()
		{
			// Both lists start empty, so callers can add to them without checking for null.
			InputConfigs = new List<NhInputConfig>();
			OutputConfigs = new List<NhOutputConfig>();
		}
		#endregion

		#region Other Properties
		/// <summary>
		/// Gets or sets the string with the physical address or device name of the channel
		/// </summary>
		[XmlElement]
		[XmlName("ChannelDevice")]
		public virtual string ChannelDevice { get; set; }
		#endregion

		#region INhNameEntity Members
		/// <summary>
		/// Gets or sets the name of this object.
		/// </summary>
		/// <value>The name.</value>
		[XmlElement]
		[XmlName("Name")]
		public virtual string Name { get; set; }
		#endregion

		#region Other Properties
		/// <summary>
		/// Gets or sets the index for the type of the channel
		/// </summary>
		[XmlElement]
		[XmlName("TypeIndex")]
		public virtual int TypeIndex { get; set; }
		#endregion

		#region Nh Relational Properties
		/// <summary>
		/// Gets or sets the additional information
		/// </summary>
		[XmlIgnore]
		[XmlName("AdditionalInfo")]
		public virtual ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAdditionalInfo AdditionalInfo { get; set; }

		/// <summary>
		/// Gets or sets the channel type
		/// </summary>
		[XmlIgnore]
		[XmlName("ChannelType")]
		public virtual ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType ChannelType { get; set; }

		/// <summary>
		/// Gets or sets the channels
		/// </summary>
		[XmlIgnore]
		public virtual IList<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhInputConfig> InputConfigs { get; set; }

		/// <summary>
		/// Gets or sets the module
		/// </summary>
		[XmlIgnore]
		[XmlName("Module")]
		public virtual ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhModule Module { get; set; }

		/// <summary>
		/// Gets or sets the scaled output configuration
		/// </summary>
		[XmlIgnore]
		public virtual IList<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhOutputConfig> OutputConfigs { get; set; }
		#endregion

		#region Guid-"Reference" Properties
		/// <summary>
		/// Gets or sets the Nh Guid method for the Nh Guid-only property of AdditionalInfo
		/// </summary>
		[XmlElement("AdditionalInfo")]
		public virtual Guid? AdditionalInfoGuid
		{
			get
			{
				// While the related object is set, its id takes precedence over the stored field.
				// The field only counts when nothing but the guid is known.
				if (AdditionalInfo == null)
				{
					return additionalInfoGuid;
				}
				else
				{
					return AdditionalInfo.CurrentUuid;
				}
			}
			set
			{
				// The value is always kept in the field and also pushed into a loaded object,
				// which changes that object's id. A null clears the field but leaves the object's
				// id untouched.
				additionalInfoGuid = value;
				if ((AdditionalInfo != null) && (value.HasValue))
				{
					AdditionalInfo.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Nh Guid method for the Nh Guid-only property of ChannelType
		/// </summary>
		[XmlElement("ChannelType")]
		public virtual Guid? ChannelTypeGuid
		{
			get
			{
				if (ChannelType == null)
				{
					return channelTypeGuid;
				}
				else
				{
					return ChannelType.CurrentUuid;
				}
			}
			set
			{
				channelTypeGuid = value;
				if ((ChannelType != null) && (value.HasValue))
				{
					ChannelType.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Nh Guid method for the Nh Guid-only property of Module
		/// </summary>
		[XmlElement("Module")]
		public virtual Guid? ModuleGuid
		{
			get
			{
				if (Module == null)
				{
					return moduleGuid;
				}
				else
				{
					return Module.CurrentUuid;
				}
			}
			set
			{
				moduleGuid = value;
				if ((Module != null) && (value.HasValue))
				{
					Module.CurrentUuid = value.Value;
				}
			}
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Copies the properties from another object of this same type
		/// </summary>
		/// <param name="objectCopyFrom">The object copy from.</param>
		public virtual void CopyPropertiesFrom(NhChannel objectCopyFrom)
		{
			// Related objects are copied by reference. Enabled, IsNew, the audit fields and the
			// config lists are not copied.
			ChannelDevice = objectCopyFrom.ChannelDevice;
			CurrentUuid = objectCopyFrom.CurrentUuid;
			Name = objectCopyFrom.Name;
			TypeIndex = objectCopyFrom.TypeIndex;
			AdditionalInfo = objectCopyFrom.AdditionalInfo;
			ChannelType = objectCopyFrom.ChannelType;
			Module = objectCopyFrom.Module;
			additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
			channelTypeGuid = objectCopyFrom.channelTypeGuid;
			moduleGuid = objectCopyFrom.moduleGuid;
		}
		#endregion

		#region Synergia XML Methods
		/// <summary>
		/// Loads the related object from XML.
		/// </summary>
		/// <param name="xml">The XML string from where to read from.</param>
		public override void FromXml(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml))
			{
				return;
			}

			using (var reader = new StringReader(xml))
			using (var xRead = XmlReader.Create(reader))
			{
				while ((xRead.NodeType != XmlNodeType.Element || (xRead.LocalName.ToLower() == "xml")) && !xRead.EOF)
				{
					xRead.Read();
				}

				FromXml(xRead);
			}
		}

		/// <summary>
		/// Loads the related object from the Synergia XML.
		/// </summary>
		/// <param name="reader">The XML reader to use.</param>
		public override void FromXml(XmlReader reader)
		{
			var xmlNamesOfProperties = new XmlNameHelper(typeof(NhChannel));
			if ((reader.NodeType == XmlNodeType.Element) && (!reader.IsEmptyElement))
			{
				var elementName = reader.LocalName;
				var elementValue = string.Empty;
				var startTag = reader.LocalName;
				var nameOfPropertyToSave = string.Empty;
				Type typeOfPropertyToSave = null;

				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace)
					{
						reader.Read();
					}

					// Any value node right after the start tag is taken as a guid-only reference.
					// Text that is not a guid throws a FormatException, which is reported as
					// InvalidCast below.
					if (reader.HasValue)
					{
						// reading a guid only initialization string
						MustLoadFromDatabase = true;
						CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}

					while (!reader.EOF)
					{
						if ((reader.NodeType == XmlNodeType.Element) &&
							(!Basics.Attributes.NhBusinessEntitiesXmlNames.NhChannelNames.Ignore(reader.LocalName)))
						{
							if (!reader.IsEmptyElement)
							{
								elementName = reader.LocalName;

								// A nested object reads its own element through its FromXml, which
								// is expected to leave the reader past that element.
								if (xmlNamesOfProperties.IsProperty("AdditionalInfo", elementName))
								{
									AdditionalInfo = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhAdditionalInfo();
									AdditionalInfo.FromXml(reader);
								}
								else if (xmlNamesOfProperties.IsProperty("ChannelDevice", elementName))
								{
									nameOfPropertyToSave = "ChannelDevice";
									typeOfPropertyToSave = typeof(System.String);

									elementValue = reader.ReadElementContentAsString();
									ChannelDevice = elementValue;
								}
								else if (xmlNamesOfProperties.IsProperty("ChannelType", elementName))
								{
									ChannelType = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType();
									ChannelType.FromXml(reader);
								}
								else if (xmlNamesOfProperties.IsProperty("ChangeDate", elementName))
								{
									nameOfPropertyToSave = "ChangeDate";
									typeOfPropertyToSave = typeof(System.DateTime);

									elementValue = reader.ReadElementContentAsString();

									// A blank element gives null instead of a parse error.
									ChangeDate = string.IsNullOrWhiteSpace(elementValue) ? (System.Nullable<System.DateTime>)null : System.DateTime.Parse(elementValue, CultureInfo.InvariantCulture);

									// DateTime.Parse turns a value ending in Z into local time.
									// Converting back restores a UTC value, so 12:00Z is read as
									// 12:00 UTC and not as the local clock time.
									if (elementValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
									{
										if (ChangeDate.HasValue)
										{
											ChangeDate = ChangeDate.Value.ToUniversalTime();
										}
									}
								}
								else if (xmlNamesOfProperties.IsProperty("ChangeUser", elementName))
								{
									nameOfPropertyToSave = "ChangeUser";
									typeOfPropertyToSave = typeof(System.Guid);

									elementValue = reader.ReadElementContentAsString();
									ChangeUser = string.IsNullOrWhiteSpace(elementValue) ? (System.Nullable<System.Guid>)null : System.Guid.Parse(elementValue);
								}
								else if (xmlNamesOfProperties.IsProperty("CreateDate", elementName))
								{
									nameOfPropertyToSave = "CreateDate";
									typeOfPropertyToSave = typeof(System.DateTime);

									elementValue = reader.ReadElementContentAsString();

									CreateDate = string.IsNullOrWhiteSpace(elementValue) ? (System.Nullable<System.DateTime>)null : System.DateTime.Parse(elementValue, CultureInfo.InvariantCulture);

									// Same UTC restore as for ChangeDate.
									if (elementValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
									{
										if (CreateDate.HasValue)
										{
											CreateDate = CreateDate.Value.ToUniversalTime();
										}
									}
								}
								else if (xmlNamesOfProperties.IsProperty("CreateUser", elementName))
								{
									nameOfPropertyToSave = "CreateUser";
									typeOfPropertyToSave = typeof(System.Guid);

									elementValue = reader.ReadElementContentAsString();
									CreateUser = string.IsNullOrWhiteSpace(elementValue) ? (System.Nullable<System.Guid>)null : System.Guid.Parse(elementValue);
								}
								else if (xmlNamesOfProperties.IsProperty("CurrentUuid", elementName))
								{
									nameOfPropertyToSave = "CurrentUuid";
									typeOfPropertyToSave = typeof(System.Guid);

									elementValue = reader.ReadElementContentAsString();
									CurrentUuid = System.Guid.Parse(elementValue);
								}
								else if (xmlNamesOfProperties.IsProperty("Module", elementName))
								{
									Module = new NhModule();
									Module.FromXml(reader);
								}
								else if (xmlNamesOfProperties.IsProperty("Name", elementName))
								{
									nameOfPropertyToSave = "Name";
									typeOfPropertyToSave = typeof(System.String);

									elementValue = reader.ReadElementContentAsString();
									Name = elementValue;
								}
								else if (xmlNamesOfProperties.IsProperty("TypeIndex", elementName))
								{
									nameOfPropertyToSave = "TypeIndex";
									typeOfPropertyToSave = typeof(System.Int32);

									elementValue = reader.ReadElementContentAsString();
									// TypeIndex has no null form, so blank text fails to parse and
									// is reported as InvalidCast.
									TypeIndex = System.Int32.Parse(elementValue);
								}
								else if (xmlNamesOfProperties.IsProperty("IsNew", elementName))
								{
									nameOfPropertyToSave = "IsNew";
									typeOfPropertyToSave = typeof(System.Boolean);

									elementValue = reader.ReadElementContentAsString();
									// Boolean.Parse accepts "True" or "False" in any case and
									// fails on anything else, including blank text.
									IsNew = System.Boolean.Parse(elementValue);
								}
								else
								{
									// Element names that are neither known properties nor on the
									// ignore list abort the read.
									throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), startTag, elementName);
								}
							}
							else
							{
								reader.Read();
							}
						}
						else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == startTag))
						{
							// The loop ends only at this object's own end tag; end tags of child
							// elements fall through to the next branch.
							break;
						}
						else
						{
							// The read stops when the input ends before the closing tag is
							// reached.
							if (reader.EOF)
							{
								throw new Exception($"End of File in from xml method of {typeof(NhChannel).FullName} reached.");
							}

							reader.Read();
						}
					}
				}
				catch (Exception loadingError)
				{
					if (loadingError is NhXmlReaderException)
					{
						throw;
					}

					throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), startTag, elementName, elementValue, loadingError, nameOfPropertyToSave, typeOfPropertyToSave);
				}
			}
		}

		/// <summary>
		/// Converts the instance into a Synergia XML
		/// </summary>
		/// <returns>A string with the Synergia XML</returns>
		public override string ToXml()
		{
			var xmlNamesOfProperties = new XmlNameHelper(typeof(NhChannel));

			var tempXmlClassName = xmlNamesOfProperties.GetXmlClassname();
			if (string.IsNullOrWhiteSpace(tempXmlClassName))
			{
				throw new NhXmlReaderException(GetType(), tempXmlClassName);
			}

            var stream = new StringBuilder();
            using (var writer = XmlWriter.Create(stream))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                writer.WriteStartElement(xmlNamesOfProperties.GetXmlClassname());

                ToXml(writer);

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var returnValue = stream.ToString();
			if (string.IsNullOrWhiteSpace(returnValue))
			{
				return null;
			}
			else
			{
				return returnValue;
			}
        }

		/// <summary>
		/// Converts the instance into a Synergia XML
		/// </summary>
		/// <param name="writer">The Synergia XML writer.</param>
		/// <param name="nameHelper">The name helper.</param>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (null == nameHelper)
			{
				nameHelper = new XmlNameHelper(typeof(NhChannel));
			}

			// Reference elements are written only when a guid is known, whether it comes from the
			// object or from the stored field.
			if (this.AdditionalInfoGuid.HasValue)
			{
				writer.WriteStartElement("AdditionalInfo");

				writer.WriteValue(AdditionalInfoGuid.Value.ToString());

				writer.WriteEndElement();
			}

			writer.WriteStartElement("ChannelDevice");
			writer.WriteValue(ChannelDevice);
			writer.WriteEndElement();

			if (this.ChannelTypeGuid.HasValue)
			{
				writer.WriteStartElement("ChannelType");

				writer.WriteValue(ChannelTypeGuid.Value.ToString());

				writer.WriteEndElement();
			}

			if (this.ChangeDate.HasValue)
			{
				writer.WriteStartElement("ChangeDate");
				// The round-trip "O" format keeps the kind. UTC values end in Z, which FromXml
				// uses to restore them as UTC.
				writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}

			if (this.ChangeUser.HasValue)
			{
				writer.WriteStartElement("ChangeUser");
				writer.WriteValue(ChangeUser.Value.ToString());
				writer.WriteEndElement();
			}

			if (this.CreateDate.HasValue)
			{
				writer.WriteStartElement("CreateDate");
				writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}

			if (this.CreateUser.HasValue)
			{
				writer.WriteStartElement("CreateUser");
				writer.WriteValue(CreateUser.Value.ToString());
				writer.WriteEndElement();
			}

			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();

			if (this.ModuleGuid.HasValue)
			{
				writer.WriteStartElement("Module");

				writer.WriteValue(ModuleGuid.Value.ToString());

				writer.WriteEndElement();
			}

			writer.WriteStartElement("Name");
			writer.WriteValue(Name);
			writer.WriteEndElement();

			writer.WriteStartElement("TypeIndex");
			writer.WriteValue(TypeIndex.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement("IsNew");
			// bool.ToString gives "True" or "False", which Boolean.Parse reads back.
			writer.WriteValue(IsNew.ToString());
			writer.WriteEndElement();
		}
		#endregion
	}
}
