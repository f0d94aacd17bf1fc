/*
 * Holds one measurement configuration as an entity and converts it to and from a hand-written XML
 * format. ToXml writes the scalar fields as child elements and each related entity only as its
 * Guid. FromXml walks the child elements by name, fills the scalars and hands nested elements to
 * the related type's own FromXml. A bare text body instead marks the entity as Guid-only, to be
 * loaded from the database. The paired Guid properties and private Guid fields keep each reference
 * usable whether or not the related object is loaded, and SetGuidOnlyReferences and
 * CopyPropertiesFrom both depend on that fallback.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Attributes;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Xml.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{

	/// <summary>
	/// Entity with a Uuid base that also carries active, name, create and change data; its XML form
	/// is produced by the ToXml and FromXml overrides below rather than by attributes alone.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhMeasurementConfig : NhBaseUuidEntity, INhActiveEntity, INhNameEntity, ICreateData, IChangeData
	{
		[XmlIgnore]
		public virtual long UnitId {
			get; set;
		}

		/// <summary>
		/// Backing Guids for related entities that are not loaded as objects; the matching Guid
		/// properties return these only while the related object is null.
		/// </summary>
		private Guid? additionalInfoGuid;
		private Guid? filterConfigInputGuid;
		private Guid? filterConfigOutputGuid;
		private Guid? jobConfigGuid;
		private Guid? logicalInputChannelGuid;
		private Guid? measuringPointGuid;

		/// <summary>
		/// For each related entity that is not loaded but whose Guid is known, appends a child
		/// element holding just that Guid to typeElement; loaded relations add nothing here, so
		/// only references that exist as bare Guids are written out.
		/// </summary>
		public override void SetGuidOnlyReferences(XElement typeElement) 
		{
			

			// set guid only references for JobConfig
			if (this.JobConfig == null)
			{
				// JobConfigGuid falls back to the stored field here because JobConfig is null, so
				// this writes whatever Guid was kept when the object was not loaded.
				if (this.JobConfigGuid.HasValue)
				{
					typeElement.Add(new XElement("JobConfig", this.JobConfigGuid));
				}
			}

			// set guid only references for LogicalInputChannel
			if (this.LogicalInputChannel == null)
			{
				if (this.LogicalInputChannelGuid.HasValue)
				{
					typeElement.Add(new XElement("LogicalInputChannel", this.LogicalInputChannelGuid));
				}
			}

			// set guid only references for FilterConfigInput
			if (this.FilterConfigInput == null)
			{
				if (this.FilterConfigInputGuid.HasValue)
				{
					typeElement.Add(new XElement("FilterConfigInput", this.FilterConfigInputGuid));
				}
			}

			// set guid only references for FilterConfigOutput
			if (this.FilterConfigOutput == null)
			{
				if (this.FilterConfigOutputGuid.HasValue)
				{
					typeElement.Add(new XElement("FilterConfigOutput", this.FilterConfigOutputGuid));
				}
			}

			// set guid only references for MeasuringPoint
			if (this.MeasuringPoint == null)
			{
				if (this.MeasuringPointGuid.HasValue)
				{
					typeElement.Add(new XElement("Measuringpoint", this.MeasuringPointGuid));
				}
			}


		}


		// START integrate::ConstructorBody:false
		public NhMeasurementConfig()
		{
			// All four collections start empty rather than null, so callers can add items or
			// iterate without null checks; none of them is written by ToXml or read by FromXml.
			CharacteristicValueConfigMeasurementConfigs = new List<NhCharacteristicValueConfigMeasurementConfigMap>();

			MeasurementData = new List<NhMeasurementData>();

			Triggers = new List<NhTrigger>();

			Validators = new List<NhValidator>();
		}
		// END integrate::ConstructorBody:false



		// START integrate::Properties:false
		[XmlElement]
		[XmlName("Active")]
		public virtual bool Active { get; set; }

		[XmlElement]
		[XmlName("AlarmLevel")]
		public virtual short? AlarmLevel { get; set; }

		[XmlElement]
		[XmlName("ChangeDate")]
		public virtual DateTime? ChangeDate { get; set; }

		/// <summary>
		/// Lowercase text view of ChangeUser; null when ChangeUser has no value.
		/// </summary>
		[XmlIgnore]
		public virtual string ChangeUserString {
			get { return ChangeUser.HasValue ? ChangeUser.ToString().ToLower() : null; }
			set
			{
				// Blank or unparsable text is ignored and leaves ChangeUser unchanged rather than
				// clearing it.
				if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid setter))
				{
					ChangeUser = setter;
				}
			}
		}
		[XmlElement]
		[XmlName("ChangeUser")]
		public virtual Guid? ChangeUser { get; set; }

		[XmlElement]
		[XmlName("CreateDate")]
		public virtual DateTime? CreateDate { get; set; }

		/// <summary>
		/// Lowercase text view of CreateUser, with the same rules as ChangeUserString.
		/// </summary>
		[XmlIgnore]
		public virtual string CreateUserString {
			get { return CreateUser.HasValue ? CreateUser.ToString().ToLower() : null; }
			set
			{
				// As with ChangeUserString, text that is not a valid Guid leaves CreateUser
				// unchanged.
				if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out Guid setter))
				{
					CreateUser = setter;
				}
			}
		}
		[XmlElement]
		[XmlName("CreateUser")]
		public virtual Guid? CreateUser { get; set; }

		[XmlElement]
		[XmlName("Demodulation")]
		public virtual bool? Demodulation { get; set; }

		[XmlElement]
		[XmlName("FirmwareVersion")]
		public virtual string FirmwareVersion { get; set; }

		/// <summary>
		/// Text form of MeasurementConfigDetailsObject: reading it serializes the object with its
		/// ToXml, and writing it builds a fresh details object from the given XML.
		/// </summary>
		[XmlIgnore]
		public virtual string MeasurementConfigDetails { get
			{
				if (MeasurementConfigDetailsObject == null)
				{
					return null;
				}
				else
				{
					return MeasurementConfigDetailsObject.ToXml();
				}
				
			} 
			set
			{
				if (!string.IsNullOrWhiteSpace(value))
				{
					// A new object is created on every set, so any earlier details instance is
					// replaced rather than merged with the new XML.
					MeasurementConfigDetailsObject = new NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails();

					MeasurementConfigDetailsObject.FromXml(value);
				}
				else
				{
					// Empty or whitespace input clears the details entirely, so a later read
					// returns null.
					MeasurementConfigDetailsObject = null;
				}
			}
		}

		[XmlElement("MeasurementConfigDetails")]
		[XmlName("MeasurementConfigDetails")]
		public virtual BusinessEntities.Details.Measurement.NhMeasurementConfigDetails MeasurementConfigDetailsObject { get; set; }

		[XmlElement]
		[XmlName("Name")]
		public virtual string Name { get; set; }
		// END integrate::Properties:false



		// START integrate::VirtualProperties:false
		[XmlIgnore]
		[XmlName("AdditionalInfo")]
		public virtual NhAdditionalInfo AdditionalInfo { get; set; }

		[XmlIgnore]
		public virtual IList<NhCharacteristicValueConfigMeasurementConfigMap> CharacteristicValueConfigMeasurementConfigs { get; set; }

		[XmlIgnore]
		[XmlName("InputFilter")]
		public virtual NhFilterConfig FilterConfigInput { get; set; }

		[XmlIgnore]
		[XmlName("OutputFilter")]
		public virtual NhFilterConfig FilterConfigOutput { get; set; }

		[XmlIgnore]
		[XmlName("JobConfig")]
		public virtual NhJobConfig JobConfig { get; set; }

		[XmlIgnore]
		[XmlName("LogicalInputChannel")]
		public virtual NhLogicalInputChannel LogicalInputChannel { get; set; }

		[XmlIgnore]
		public virtual IList<NhMeasurementData> MeasurementData { get; set; }

		[XmlIgnore]
		[XmlName("MeasuringPoint")]
		public virtual NhMeasuringPoint MeasuringPoint { get; set; }

		[XmlIgnore]
		public virtual IList<NhTrigger> Triggers { get; set; }

		[XmlElement]
		[XmlName("Unit")]
		public virtual Guid Unit { get; set; }

		[XmlIgnore]
		public virtual IList<NhValidator> Validators { get; set; }
		// END integrate::VirtualProperties:false



		// START integrate::GuidReferences:true
		[XmlElement("AdditionalInfo")]
		public virtual Guid? AdditionalInfoGuid {
			// A loaded AdditionalInfo takes priority: its CurrentUuid is returned and the stored
			// field is used only while the object is null.
			get
			{
				return (AdditionalInfo == null) ? additionalInfoGuid : AdditionalInfo.CurrentUuid;
			}
			
			set
			{
				// The field is always stored, so the value survives if AdditionalInfo is later set
				// back to null.
				this.additionalInfoGuid = value;

				// A null value is not pushed onto a loaded object; in that case the getter keeps
				// returning the object's CurrentUuid even though the field is now null.
				if((this.AdditionalInfo != null) && value.HasValue)
				{
					this.AdditionalInfo.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Same loaded-object-first rule as AdditionalInfoGuid, applied to FilterConfigInput.
		/// </summary>
		[XmlElement("InputFilter")]
		public virtual Guid? FilterConfigInputGuid 
		{
			get
			{
				return (FilterConfigInput == null) ? filterConfigInputGuid : FilterConfigInput.CurrentUuid;
			}

			set
			{
				this.filterConfigInputGuid = value;

				if ((this.FilterConfigInput != null) && value.HasValue)
				{
					this.FilterConfigInput.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Same loaded-object-first rule, applied to FilterConfigOutput.
		/// </summary>
		[XmlElement("OutputFilter")]
		public virtual Guid? FilterConfigOutputGuid 
		{
			get
			{
				return (FilterConfigOutput == null) ? filterConfigOutputGuid : FilterConfigOutput.CurrentUuid;
			}

			set
			{
				this.filterConfigOutputGuid = value;

				if ((this.FilterConfigOutput != null) && value.HasValue)
				{
					this.FilterConfigOutput.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Same loaded-object-first rule, applied to JobConfig.
		/// </summary>
		[XmlElement("JobConfig")]
		public virtual Guid? JobConfigGuid {
			get
			{
				return (JobConfig == null) ? jobConfigGuid : JobConfig.CurrentUuid;
			}
			
			set
			{
				this.jobConfigGuid = value;

				if((this.JobConfig != null) && value.HasValue)
				{
					this.JobConfig.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Same loaded-object-first rule, applied to LogicalInputChannel.
		/// </summary>
		[XmlElement("LogicalInputChannel")]
		public virtual Guid? LogicalInputChannelGuid {
			get
			{
				return (LogicalInputChannel == null) ? logicalInputChannelGuid : LogicalInputChannel.CurrentUuid;
			}
			
			set
			{
				this.logicalInputChannelGuid = value;

				if((this.LogicalInputChannel != null) && value.HasValue)
				{
					this.LogicalInputChannel.CurrentUuid = value.Value;
				}
			}
		}

		/// <summary>
		/// Same loaded-object-first rule, applied to MeasuringPoint.
		/// </summary>
		[XmlElement("MeasuringPoint")]
		public virtual Guid? MeasuringPointGuid {
			get
			{
				return (MeasuringPoint == null) ? measuringPointGuid : MeasuringPoint.CurrentUuid;
			}
			
			set
			{
				this.measuringPointGuid = value;

				if((this.MeasuringPoint != null) && value.HasValue)
				{
					this.MeasuringPoint.CurrentUuid = value.Value;
				}
			}
		}
		// END integrate::GuidReferences:true


		// START CopyMethods
		public virtual void CopyPropertiesFrom(NhMeasurementConfig objectCopyFrom)
		{
			
			// Copies scalars and references from objectCopyFrom; related entities are shared by
			// reference, and the four collections are left as they are on this instance.
			Active = objectCopyFrom.Active;
			AlarmLevel = objectCopyFrom.AlarmLevel;
			BaseUuid = objectCopyFrom.BaseUuid;
			ChangeDate = objectCopyFrom.ChangeDate;
			ChangeUser = objectCopyFrom.ChangeUser;
			CreateDate = objectCopyFrom.CreateDate;
			CreateUser = objectCopyFrom.CreateUser;
			CurrentUuid = objectCopyFrom.CurrentUuid;
			Demodulation = objectCopyFrom.Demodulation;
			FirmwareVersion = objectCopyFrom.FirmwareVersion;
			// Copying through the string property round-trips the details through XML, so this
			// instance gets its own details object instead of sharing the source's.
			MeasurementConfigDetails = objectCopyFrom.MeasurementConfigDetails;
			Name = objectCopyFrom.Name;
			AdditionalInfo = objectCopyFrom.AdditionalInfo;
			FilterConfigInput = objectCopyFrom.FilterConfigInput;
			FilterConfigOutput = objectCopyFrom.FilterConfigOutput;
			JobConfig = objectCopyFrom.JobConfig;
			LogicalInputChannel = objectCopyFrom.LogicalInputChannel;
			MeasuringPoint = objectCopyFrom.MeasuringPoint;
			// The source's Guid getters are read, so each field receives the source's effective
			// Guid (its loaded object's CurrentUuid when present). Writing the fields directly
			// skips the setters, so the shared related objects' CurrentUuid is not touched.
			additionalInfoGuid = objectCopyFrom.AdditionalInfoGuid;
			filterConfigInputGuid = objectCopyFrom.FilterConfigInputGuid;
			filterConfigOutputGuid = objectCopyFrom.FilterConfigOutputGuid;
			jobConfigGuid = objectCopyFrom.JobConfigGuid;
			logicalInputChannelGuid = objectCopyFrom.LogicalInputChannelGuid;
			measuringPointGuid = objectCopyFrom.MeasuringPointGuid;
			Unit = objectCopyFrom.Unit;

		}
		// END CopyMethods
		
		// START FromXml
		public override void FromXml(string xml) 
		{
			if (string.IsNullOrWhiteSpace(xml))
			{
				return;
			}

			using (StringReader stringReader = new StringReader(xml))
			{
				// Advances past declarations and non-element nodes to the first element whose name
				// is not "xml" in any casing, then parses from there; at end of input it stops and
				// passes the reader on as it is.
				XmlReader xmlReader = XmlReader.Create(stringReader);
				
				// we have to read until the type element
				while (xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml")
				{
					if (xmlReader.EOF)
					{
						break;
					}

					xmlReader.Read();
				}

				FromXml(xmlReader);
			}
		}

		/// <summary>
		/// Reads the element the reader is positioned on. Each known child element sets one
		/// property, an unknown one raises TagNotFound, and parsing stops at the end tag whose name
		/// matches the opening element. An empty opening element, or a reader not on an element,
		/// leaves the entity unchanged.
		/// </summary>
		public override void FromXml(XmlReader reader)
		{
			XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMeasurementConfig));

			if (reader.NodeType == XmlNodeType.Element)
			{
				if (!reader.IsEmptyElement)
				{
					// nameReader, readerValue, propertyName and propertyType hold the step in
					// progress, so a failure wrapped in the final catch reports what was being
					// parsed.
					string nameReader = reader.LocalName;
					string readerValue = string.Empty;
					string typeName = reader.LocalName;
					string propertyName = string.Empty;
					Type propertyType = null;

					try
					{
						// get first content node
						reader.Read();

						// Whitespace between the opening tag and the first child is skipped, so
						// the check below sees real content.
						while (reader.NodeType == XmlNodeType.Whitespace)
						{
							reader.Read();
						}
					    
						// check if a guid only has been passed
						if (reader.HasValue)
						{
							// Text directly inside the element means only a Guid reference was
							// given: the Guid becomes CurrentUuid and nothing else is read. If the
							// text is not a Guid, the parse error is wrapped as InvalidCast.
							this.MustLoadFromDatabase = true;

							this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());

							return;
						}
				
						while (!reader.EOF)
						{
							if ((reader.NodeType == XmlNodeType.Element) && !NhBusinessEntitiesXmlNames.NhMeasurementConfigNames.Ignore(reader.LocalName))
							{
								// An empty child such as <AlarmLevel/> is skipped and leaves that
								// property at its current value.
								if (reader.IsEmptyElement)
								{
									reader.Read();
									continue;
								}
							    
								nameReader = reader.LocalName;

								if (nameHelper.IsProperty("Active", nameReader))
								{
									propertyName = "Active";
									propertyType = typeof(bool);

									readerValue = reader.ReadElementContentAsString();
									// bool.Parse accepts "True" or "False" in any casing, which
									// matches the Active.ToString() output written by ToXml.
									this.Active = bool.Parse(readerValue);
									continue;
								}
							   
								if (nameHelper.IsProperty("AdditionalInfo", nameReader))
								{
									// The related object reads its own element from the current
									// reader position; whatever the child leaves unread is passed
									// over by the final else branch of this loop.
									this.AdditionalInfo = new NhAdditionalInfo();
									this.AdditionalInfo.FromXml(reader);
									continue;
								}

								if (nameHelper.IsProperty("AlarmLevel", nameReader))
								{
									propertyName = "AlarmLevel";
									propertyType = typeof(short);

									readerValue = reader.ReadElementContentAsString();
									// Whitespace-only content becomes null; other text must parse
									// as a short, or the error is wrapped as InvalidCast.
									this.AlarmLevel = string.IsNullOrWhiteSpace(readerValue) ? null : (short?)short.Parse(readerValue);
									continue;
								}
							   
								if (nameHelper.IsProperty("BaseUuid", nameReader))
								{
									propertyName = "BaseUuid";
									propertyType = typeof(Guid);

									readerValue = reader.ReadElementContentAsString();
									this.BaseUuid = Guid.Parse(readerValue);
									continue;
								}
							   
								if (nameHelper.IsProperty("ChangeDate", nameReader))
								{
									propertyName = "ChangeDate";
									propertyType = typeof(DateTime);

									readerValue = reader.ReadElementContentAsString();
									// Parsing uses the invariant culture. A value ending in Z,
									// such as the UTC "O" output of ToXml, is parsed into local
									// time by DateTime.Parse, so it is converted back to UTC below
									// to keep the original instant and kind.
									this.ChangeDate = string.IsNullOrWhiteSpace(readerValue) ? null : (DateTime?)DateTime.Parse(readerValue, CultureInfo.InvariantCulture);
									if (readerValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
									{
										if (this.ChangeDate != null)
										{
											this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
										}
									}
									continue;
								}
							   
								if (nameHelper.IsProperty("ChangeUser", nameReader))
								{
									propertyName = "ChangeUser";
									propertyType = typeof(Guid);

									readerValue = reader.ReadElementContentAsString();
									this.ChangeUser = string.IsNullOrWhiteSpace(readerValue) ? null : (Guid?)Guid.Parse(readerValue);
									continue;
								} 
							   
								if (nameHelper.IsProperty("CreateDate", nameReader))
								{
									propertyName = "CreateDate";
									propertyType = typeof(DateTime);

									readerValue = reader.ReadElementContentAsString();
									// Same invariant parse and Z-to-UTC handling as ChangeDate.
									this.CreateDate = string.IsNullOrWhiteSpace(readerValue) ? null : (DateTime?)DateTime.Parse(readerValue, CultureInfo.InvariantCulture);
									if (readerValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
									{
										if (this.CreateDate != null)
										{
											this.CreateDate = this.CreateDate.Value.ToUniversalTime();
										}
									}
									continue;
								}
							   
								if (nameHelper.IsProperty("CreateUser", nameReader))
								{
									propertyName = "CreateUser";
									propertyType = typeof(Guid);

									readerValue = reader.ReadElementContentAsString();
									// Whitespace-only content clears CreateUser; any other text
									// must be a valid Guid.
									this.CreateUser = string.IsNullOrWhiteSpace(readerValue) ? null : (Guid?)Guid.Parse(readerValue);
									continue;
								}
							   
								if (nameHelper.IsProperty("CurrentUuid", nameReader))
								{
									propertyName = "CurrentUuid";
									propertyType = typeof(Guid);

									readerValue = reader.ReadElementContentAsString();
									// Unlike the optional Guids, CurrentUuid has no null case, so
									// empty text fails in Guid.Parse and is reported as
									// InvalidCast.
									this.CurrentUuid = Guid.Parse(readerValue);
									continue;
								} 
							   
								if (nameHelper.IsProperty("Demodulation", nameReader))
								{
									propertyName = "Demodulation";
									propertyType = typeof(bool);

									readerValue = reader.ReadElementContentAsString();
									this.Demodulation = string.IsNullOrWhiteSpace(readerValue) ? null : (bool?)bool.Parse(readerValue);
									continue;
								}
							   
								if (nameHelper.IsProperty("FilterConfigInput", nameReader))
								{
									this.FilterConfigInput = new NhFilterConfig();
									this.FilterConfigInput.FromXml(reader);
									continue;
								}

								if (nameHelper.IsProperty("FilterConfigOutput", nameReader))
								{
									this.FilterConfigOutput = new NhFilterConfig();
									this.FilterConfigOutput.FromXml(reader);
									continue;
								}

								if (nameHelper.IsProperty("FirmwareVersion", nameReader))
								{
									propertyName = "FirmwareVersion";
									propertyType = typeof(string);

									readerValue = reader.ReadElementContentAsString();
									this.FirmwareVersion = readerValue;
									continue;
								} 
							   
								if (nameHelper.IsProperty("JobConfig", nameReader))
								{
									this.JobConfig = new NhJobConfig();
									this.JobConfig.FromXml(reader);
									continue;
								}

								if (nameHelper.IsProperty("LogicalInputChannel", nameReader))
								{
									this.LogicalInputChannel = new NhLogicalInputChannel();
									this.LogicalInputChannel.FromXml(reader);
									continue;
								}

								// The details are read as a nested object from the reader instead
								// of through the MeasurementConfigDetails string property.
								if (nameHelper.IsProperty("MeasurementConfigDetailsObject", nameReader))
								{
									this.MeasurementConfigDetailsObject = new NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails();
									this.MeasurementConfigDetailsObject.FromXml(reader);
									continue;
								}

								if (nameHelper.IsProperty("MeasuringPoint", nameReader))
								{
									this.MeasuringPoint = new NhMeasuringPoint();
									this.MeasuringPoint.FromXml(reader);
									continue;
								}

								if (nameHelper.IsProperty("Name", nameReader))
								{
									propertyName = "Name";
									propertyType = typeof(string);

									readerValue = reader.ReadElementContentAsString();
									this.Name = readerValue;
									continue;
								} 
							   
								if (nameHelper.IsProperty("Unit", nameReader))
								{
									propertyName = "Unit";
									propertyType = typeof(Guid);

									readerValue = reader.ReadElementContentAsString();
									// Unit is a non-nullable Guid, so its content must parse;
									// empty text fails like CurrentUuid does.
									this.Unit = Guid.Parse(readerValue);
									continue;
								}
								else
								{
									// Any element that is not ignored and not matched above stops
									// parsing with TagNotFound. It passes through the first catch
									// unchanged rather than being rewrapped.
									throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), typeName, nameReader);
								}

							}
							else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.LocalName == typeName))
							{
								// we found our end tag
								break;
							}
							else
							{
								// we need to check for EOF
								if (reader.EOF)
								{
									// Reaching the end of input before the matching end tag is an
									// error. Because it is a plain Exception, the catch below
									// rewraps it as InvalidCast.
									throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMeasurementConfig reached.");
								}

								// Text, comments, ignored elements and end tags of nested elements
								// are stepped over one node at a time.
								reader.Read();
							}
						}
					}
					catch (NhXmlReaderException)
					{
						throw;
					}
					catch (Exception ex)
					{
						// Any other failure, such as a Guid, bool or date parse error, is wrapped
						// with the element name, raw text, property name and type recorded at that
						// point.
						throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), typeName, nameReader, readerValue, ex, propertyName, propertyType);
					}
				}
			}

		}

		// END FromXml

		// START ToXml
		public override string ToXml()
		{
			// Builds a complete document: an xml declaration, then a root element named by the
			// class's XML name with the fields written by ToXml(XmlWriter) inside it.
			XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMeasurementConfig));

			string typeName = nameHelper.GetXmlClassname();

			if (string.IsNullOrWhiteSpace(typeName))
			{
				// Without a class name, no root element could be written.
				throw new NhXmlReaderException(this.GetType(), typeName);
			}

			StringBuilder xmlBuilder = new StringBuilder();

			using (XmlWriter xmlWriter = XmlWriter.Create(xmlBuilder))
			{
				xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
				xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

				ToXml(xmlWriter);

				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndDocument();
			}

			string result = xmlBuilder.ToString();

            if (string.IsNullOrWhiteSpace(result))
            {
                return null;
            }

			return result;
		}
		
		/// <summary>
		/// Writes each field as a child element of the element already open on writer. Nullable
		/// values are omitted when empty, non-nullable ones are always written, and related
		/// entities appear only as their Guid.
		/// </summary>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (nameHelper == null) { nameHelper = new XmlNameHelper(typeof(NhMeasurementConfig)); }
			
			writer.WriteStartElement("Active");
			writer.WriteValue(Active.ToString());
			writer.WriteEndElement();

			// The getter returns the loaded object's Uuid when present, so a reference is written
			// as a Guid whether or not AdditionalInfo is loaded.
			if (AdditionalInfoGuid.HasValue)
			{
				writer.WriteStartElement("AdditionalInfo");
				writer.WriteValue(this.AdditionalInfoGuid.Value.ToString());
				writer.WriteEndElement();
			}


			if (AlarmLevel.HasValue)
			{
				writer.WriteStartElement("AlarmLevel");
				writer.WriteValue(AlarmLevel.Value.ToString());
				writer.WriteEndElement();
			}

			writer.WriteStartElement("BaseUuid");
			writer.WriteValue(BaseUuid.ToString());
			writer.WriteEndElement();

			if (ChangeDate.HasValue)
			{
				writer.WriteStartElement("ChangeDate");
				// The round-trip "O" format keeps the DateTimeKind: a UTC value ends in Z, which
				// FromXml uses to restore UTC.
				writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}

			if (ChangeUser.HasValue)
			{
				writer.WriteStartElement("ChangeUser");
				writer.WriteValue(ChangeUser.Value.ToString());
				writer.WriteEndElement();
			}

			if (CreateDate.HasValue)
			{
				writer.WriteStartElement("CreateDate");
				writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}

			if (CreateUser.HasValue)
			{
				writer.WriteStartElement("CreateUser");
				writer.WriteValue(CreateUser.Value.ToString());
				writer.WriteEndElement();
			}

			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();

			if (Demodulation.HasValue)
			{
				writer.WriteStartElement("Demodulation");
				writer.WriteValue(Demodulation.Value.ToString());
				writer.WriteEndElement();
			}

			// Only the Guid of the input filter is written here, never the full filter object.
			if (FilterConfigInputGuid.HasValue)
			{
				writer.WriteStartElement("FilterConfigInput");
				writer.WriteValue(FilterConfigInputGuid.Value.ToString());
				writer.WriteEndElement();
			}

			if (FilterConfigOutputGuid.HasValue)
			{
				writer.WriteStartElement("FilterConfigOutput");
				writer.WriteValue(FilterConfigOutputGuid.Value.ToString());
				writer.WriteEndElement();
			}

			writer.WriteStartElement("FirmwareVersion");
			writer.WriteValue(FirmwareVersion);
			writer.WriteEndElement();


			if (JobConfigGuid.HasValue)
			{
				writer.WriteStartElement("JobConfig");
				writer.WriteValue(this.JobConfigGuid.Value.ToString());
				writer.WriteEndElement();
			}


			if (LogicalInputChannelGuid.HasValue)
			{
				writer.WriteStartElement("LogicalInputChannel");
				writer.WriteValue(this.LogicalInputChannelGuid.Value.ToString());
				writer.WriteEndElement();
			}

			// The details are the only nested object written in full, inside their own element, so
			// they round-trip through MeasurementConfigDetailsObject in FromXml.
			if (MeasurementConfigDetailsObject != null)
			{
				writer.WriteStartElement("MeasurementConfigDetails");
				MeasurementConfigDetailsObject.ToXml(writer);
				writer.WriteEndElement();

			}

			if (MeasuringPointGuid.HasValue)
			{
				writer.WriteStartElement("MeasuringPoint");
				writer.WriteValue(this.MeasuringPointGuid.Value.ToString());
				writer.WriteEndElement();
			}

			writer.WriteStartElement("Name");
			writer.WriteValue(Name);
			writer.WriteEndElement();

			// Unit is written unconditionally; a default Guid is emitted as its all-zero text
			// form.
			writer.WriteStartElement("Unit");
			writer.WriteValue(Unit.ToString());
			writer.WriteEndElement();

		}
		// END ToXml

	}
}
