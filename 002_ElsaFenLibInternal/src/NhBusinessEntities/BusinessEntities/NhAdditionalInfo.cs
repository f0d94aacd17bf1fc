/*
 * Holds one additional-information record: a serialized payload string, a type tag, optional
 * dates, optional Comment and Picture links and many related-entity lists, and converts the scalar
 * part to and from XML by hand. The payload string is deserialized on demand into an object and
 * cached. Comment and Picture each pair an object reference with a stored Guid: the Guid property
 * prefers the linked object's CurrentUuid and falls back to the stored field. ToXml writes only
 * scalars and the two Guids, never the lists. FromXml reads either that full form or an element
 * holding just a Guid, which marks the entity to be loaded from the database.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using NHibernate;
using ElsaFen.LibInternal.Basics.Serializer;
using System.Globalization;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	/// <summary>
	/// Zusätzliche Information
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://services.example/synergia/")]
	public class NhAdditionalInfo : NhCurrentUuidEntity
	{
		/// <summary>
		/// Zusätzliche Information
		/// </summary>
		[XmlIgnore]
		public virtual object AdditionalInfoObject
		{
			get
			{
				// Deserializes at most once while the result is non-null; a null result from the
				// deserializer is not cached, so the next call tries again.
				if (info == null)
				{
					// A null or empty payload yields null and leaves the cache untouched, so a
					// payload set later is still picked up.
					if (string.IsNullOrEmpty(AdditionalInfo))
						return null;
					info = BaseSerializer.DeSerializeFromString(AdditionalInfo, null, null);
				}
				return info;
			}
		}

		/// <summary>
		/// Cache for AdditionalInfoObject; nothing in this class resets it when AdditionalInfo
		/// changes.
		/// </summary>
		private object info = null;

		/// <inheritdoc/>
		public NhAdditionalInfo()
		{
			// Every list starts empty rather than null, so callers can add to any of them right
			// after construction.
			Analysis = new List<NhAnalysis>();
			Channels = new List<NhChannel>();
			CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
			Devices = new List<NhDevice>();
			DeviceTypes = new List<NhDeviceType>();
			ExternalSources = new List<NhExternalSource>();
			FilterConfigs = new List<NhFilterConfig>();
			InputConfigs = new List<NhInputConfig>();
			JobConfigs = new List<NhJobConfig>();
			LogicalInputChannels = new List<NhLogicalInputChannel>();
			LogicalInputChannelTypes = new List<NhLogicalInputChannelType>();
			Machines = new List<NhMachine>();
			MeasurementConfigs = new List<NhMeasurementConfig>();
			Measuringpoints = new List<NhMeasuringPoint>();
			Modules = new List<NhModule>();
			OutputConfigs = new List<NhOutputConfig>();
			ReportTemplates = new List<NhReportTemplate>();
			Structures = new List<NhStructure>();
			Templates = new List<NhTemplate>();
			Triggers = new List<NhTrigger>();
			UnitTypes = new List<NhUnitType>();
			Validators = new List<NhValidator>();
		}

		/// <summary>
		/// Zusätzliche Information
		/// </summary>
		[XmlElement]
		[XmlName("AdditionalInfo")]
		public virtual string AdditionalInfo { get; set; }

		/// <summary>
		/// Typ der Zusatzinformation,zur eindeutigen Unterscheidung der Zusatzinformation Tabellen
		/// </summary>
		[XmlElement]
		[XmlName("AdditionalInfoType")]
		public virtual string AdditionalInfoType { get; set; }

		/// <summary>
		/// Entität geändert
		/// </summary>
		[XmlElement]
		[XmlName("ChangeDate")]
		public virtual DateTime? ChangeDate { get; set; }

		/// <summary>
		/// Entität erstellt
		/// </summary>
		[XmlElement]
		[XmlName("CreateDate")]
		public virtual DateTime? CreateDate { get; set; }

		/// <summary>
		/// Analyse zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhAnalysis> Analysis { get; set; }

		/// <summary>
		/// Kanal zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhChannel> Channels { get; set; }

		/// <summary>
		/// Merkmalswertkonfiguration zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhCharacteristicValueConfig> CharacteristicValueConfigs { get; set; }

		/// <summary>
		/// Kommentar
		/// </summary>
		[XmlIgnore]
		[XmlName("Comment")]
		public virtual NhComment Comment { get; set; }

		/// <summary>
		/// Optionaler Kommentar
		/// </summary>
		[XmlElement("Comment")]
		public virtual Guid? CommentGuid
		{
			get
			{
				// With no linked Comment object the stored Guid is returned, for example one read
				// from XML before the object is attached.
				if (Comment == null)
					return commentGuid;
				else
					return new Guid?(Comment.CurrentUuid);
			}
			set
			{
				// The value is always stored; it is pushed into the linked Comment only when both
				// are non-null, so assigning null keeps the Comment's own uuid.
				commentGuid = value;
				if(Comment != null && value != null)
					Comment.CurrentUuid = value ?? new Guid();
			}
		}

		private Guid? commentGuid;

		/// <summary>
		/// Device
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhDevice> Devices { get; set; }

		/// <summary>
		/// DeviceType
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhDeviceType> DeviceTypes { get; set; }

		/// <summary>
		/// ExternalSource
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhExternalSource> ExternalSources { get; set; }

		/// <summary>
		/// Filterkonfiguration zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhFilterConfig> FilterConfigs { get; set; }

		/// <summary>
		/// Eingabekonfiguration zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhInputConfig> InputConfigs { get; set; }

		/// <summary>
		/// Job
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhJobConfig> JobConfigs { get; set; }

		/// <summary>
		/// Logische Messstelle
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhLogicalInputChannel> LogicalInputChannels { get; set; }

		/// <summary>
		/// LogicalInputChannelType
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhLogicalInputChannelType> LogicalInputChannelTypes { get; set; }

		/// <summary>
		/// Maschine
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhMachine> Machines { get; set; }

		/// <summary>
		/// Messkonfiguration zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhMeasurementConfig> MeasurementConfigs { get; set; }

		/// <summary>
		/// Messpunktzur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhMeasuringPoint> Measuringpoints { get; set; }

		/// <summary>
		/// Modul zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhModule> Modules { get; set; }

		/// <summary>
		/// Ausgabekonfiguration zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhOutputConfig> OutputConfigs { get; set; }

		/// <summary>
		/// Optionale Grafik
		/// </summary>
		[XmlIgnore]
		[XmlName("Picture")]
		public virtual NhPicture Picture { get; set; }

		/// <summary>
		/// Optionale Grafik
		/// </summary>
		[XmlElement("Picture")]
		public virtual Guid? PictureGuid
		{
			// Same rule as CommentGuid: a linked Picture's CurrentUuid wins over the stored
			// pictureGuid.
			get
			{
				if (Picture == null)
					return pictureGuid;
				else
					return new Guid?(Picture.CurrentUuid);
			}
			set
			{
				// Stores the value and forwards it to Picture only when both exist; null never
				// clears the Picture's uuid.
				pictureGuid = value;
				if (Picture != null && value != null)
					Picture.CurrentUuid = value ?? new Guid();
			}
		}

		private Guid? pictureGuid;

		/// <summary>
		/// ReportTemplate
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhReportTemplate> ReportTemplates { get; set; }

		/// <summary>
		/// Struktur
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhStructure> Structures { get; set; }

		/// <summary>
		/// Vorlage zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhTemplate> Templates { get; set; }

		/// <summary>
		/// Trigger zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhTrigger> Triggers { get; set; }

		/// <summary>
		/// Maßeinheit zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhUnitType> UnitTypes { get; set; }

		/// <summary>
		/// Grenzwert zur Zusatzinformation
		/// </summary>
		[XmlIgnore]
		public virtual IList<NhValidator> Validators { get; set; }

		/// <summary>
		/// Kopiert die Eigenschaften eines vorher anderweitig befüllten Objekts in eine andere Instanz dieses Objekts
		/// </summary>
		/// <param name="objectCopyFrom">Objekt, aus dem die Eigenschaften genommen werden</param>
		public virtual void CopyPropertiesFrom(NhAdditionalInfo objectCopyFrom)
		{
			// Copies scalar values and the Comment and Picture references, not the lists or the
			// cached deserialized object; a null source throws NullReferenceException.
			this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
			this.AdditionalInfoType = objectCopyFrom.AdditionalInfoType;
			this.ChangeDate = objectCopyFrom.ChangeDate;
			this.CreateDate = objectCopyFrom.CreateDate;
			this.CurrentUuid = objectCopyFrom.CurrentUuid;
			this.Comment = objectCopyFrom.Comment;
			this.Picture = objectCopyFrom.Picture;
			// The backing fields are copied directly instead of through CommentGuid and
			// PictureGuid, so the setters do not overwrite the CurrentUuid of the just-assigned
			// Comment and Picture.
			this.commentGuid = objectCopyFrom.commentGuid;
			this.pictureGuid = objectCopyFrom.pictureGuid;
		}

		/// <summary>
		/// Erstellt Objekt aus XML
		/// </summary>
		/// <param name="xml">XML</param>
		public override void FromXml(string xml)
		{
			// Blank input leaves the object as it is.
			if (string.IsNullOrWhiteSpace(xml))
				return;

			using (var stringReader = new System.IO.StringReader(xml))
			{
				XmlReader reader = System.Xml.XmlReader.Create(stringReader);
				// Advances to the first element whose name is not xml in any letter case; if none
				// exists the reader is at EOF and the overload below reads nothing.
				while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
					reader.Read();

				FromXml(reader);
			}
		}

		/// <summary>
		/// Erstellt Objekt aus XML.
		/// reader muss am Knoten dieses Objektes stehen
		/// </summary>
		/// <param name="reader">Xml-Leser/Schreiber</param>
		public override void FromXml(XmlReader reader)
		{
			XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhAdditionalInfo));

			// An empty or non-element node is skipped without reading, leaving every property
			// unchanged.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				// tag keeps the outer element name to recognise its closing tag; classTag follows
				// the current child and appears in error reports.
				string classTag = reader.LocalName;
				string data = string.Empty;
				string tag = reader.LocalName;
				string xmlProperty = string.Empty;
				Type propertyType = null;

				try
				{
					// Steps inside the element and past whitespace to see whether it holds text or
					// child elements.
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace)
						reader.Read();

					// Text directly inside the element is the reference form written by a parent's
					// ToXml, e.g. <Comment>guid</Comment>: only the Guid is set and the rest must
					// come from the database.
					if (reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}

					while (!reader.EOF)
					{
						// Names listed as ignored, and non-element nodes, fall through to the
						// branches below that only advance the reader.
						if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhAdditionalInfoNames.Ignore(reader.LocalName))
						{
							if (!reader.IsEmptyElement)
							{
								classTag = reader.LocalName;

								// XmlNameHelper decides which XML name maps to which property; a
								// name matching none of the branches throws TagNotFound.
								if (xmlNameHelper.IsProperty("AdditionalInfo", classTag))
								{
									xmlProperty = "AdditionalInfo";
									propertyType = typeof(string);
									// ReadElementContentAsString also moves past the closing tag,
									// so no extra Read is needed before the next loop pass.
									data = reader.ReadElementContentAsString();
									AdditionalInfo = data;
								}

								else if (xmlNameHelper.IsProperty("AdditionalInfoType", classTag))
								{
									xmlProperty = "AdditionalInfoType";
									propertyType = typeof(string);
									data = reader.ReadElementContentAsString();
									AdditionalInfoType = data;
								}

								else if (xmlNameHelper.IsProperty("ChangeDate", classTag))
								{
									xmlProperty = "ChangeDate";
									propertyType = typeof(DateTime);
									data = reader.ReadElementContentAsString();
									// Empty text gives null; DateTime.Parse turns a value ending
									// in Z into local time, so ToUniversalTime restores the UTC
									// instant with Kind Utc.
									ChangeDate = string.IsNullOrWhiteSpace(data) ? default(DateTime?) : DateTime.Parse(data, CultureInfo.InvariantCulture);
									if (data.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && ChangeDate is DateTime tmpValue)
										ChangeDate = tmpValue.ToUniversalTime();
								}

								else if (xmlNameHelper.IsProperty("Comment", classTag))
								{
									// The nested reader handles either a bare Guid or full
									// content, so a Comment written by ToXml as a Guid is read
									// back the same way.
									Comment = new NhComment();
									Comment.FromXml(reader);
								}

								else if (xmlNameHelper.IsProperty("CreateDate", classTag))
								{
									xmlProperty = "CreateDate";
									propertyType = typeof(DateTime);
									data = reader.ReadElementContentAsString();
									CreateDate = string.IsNullOrWhiteSpace(data) ? default(DateTime?) : DateTime.Parse(data, CultureInfo.InvariantCulture);
									if (data.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && CreateDate is DateTime tmpValue)
										CreateDate = tmpValue.ToUniversalTime();
								}

								else if (xmlNameHelper.IsProperty("CurrentUuid", classTag))
								{
									xmlProperty = "CurrentUuid";
									propertyType = typeof(Guid);
									data = reader.ReadElementContentAsString();
									// Malformed text makes Guid.Parse throw FormatException, which
									// the catch below wraps as InvalidCast.
									CurrentUuid = Guid.Parse(data);
								}

								else if (xmlNameHelper.IsProperty("Picture", classTag))
								{
									Picture = new NhPicture();
									Picture.FromXml(reader);
								}

								else
									throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), tag, classTag, "");
							}
							else
								reader.Read();
						}
						else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == tag)
							return;
						else
						{
							// Guards the loop from spinning once the input ends before the closing
							// tag of this element.
							if(reader.EOF)
								throw new Exception("End of File in from xml method of " + typeof(NhAdditionalInfo).FullName + " reached.");

							reader.Read();
						}
					}
				}
				catch (Exception e)
				{
					// Reader exceptions pass through unchanged; any other is wrapped with the
					// property name, type and text of the last scalar read, which may belong to an
					// earlier element than the one that failed.
					if (e is NhXmlReaderException)
						throw;

					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), tag, classTag, data, e, xmlProperty, propertyType);
				}
			}
		}

		/// <inheritdoc />
		public override string ToXml()
		{
			XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhAdditionalInfo));
			// A type without a configured XML class name cannot be written and throws.
			string xmlClassname = xmlNameHelper.GetXmlClassname();
			if (string.IsNullOrWhiteSpace(xmlClassname))
				throw new NhXmlReaderException(this.GetType(), xmlClassname);

			StringBuilder stringBuilder = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(stringBuilder))
			{
				// The declaration comes first so FromXml(string) can skip it before reaching the
				// class element.
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(xmlNameHelper.GetXmlClassname());
				// The overload below writes only the child elements; the class element around them
				// is opened and closed here.
				this.ToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}

			string xml = stringBuilder.ToString();
			// An empty result is returned as null instead of an empty string.
			if (string.IsNullOrWhiteSpace(xml))
				return default(string);

			return xml;
		}

		/// <inheritdoc />
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			// Element names here are fixed strings; the helper is created only to satisfy the
			// parameter.
			if (nameHelper == null)
				nameHelper = new XmlNameHelper(typeof(NhAdditionalInfo));

			// Payload and type tag are written every time, while the dates, Comment and Picture
			// are written only when they have a value.
			writer.WriteStartElement("AdditionalInfo");
			writer.WriteValue(AdditionalInfo);
			writer.WriteEndElement();

			writer.WriteStartElement("AdditionalInfoType");
			writer.WriteValue(AdditionalInfoType);
			writer.WriteEndElement();

			// The O format round-trips; a Utc value ends in Z, which FromXml uses to restore Kind
			// Utc.
			if (ChangeDate is DateTime)
			{
				writer.WriteStartElement("ChangeDate");
				writer.WriteValue(((DateTime)ChangeDate).ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}

			// Only the Guid is written, not the Comment's own data, so a reader sees the reference
			// form for it.
			if (CommentGuid is Guid)
			{
				writer.WriteStartElement("Comment");
				writer.WriteValue(((Guid)CommentGuid).ToString());
				writer.WriteEndElement();
			}

			if (CreateDate is DateTime)
			{
				writer.WriteStartElement("CreateDate");
				writer.WriteValue(((DateTime)CreateDate).ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}

			// CurrentUuid is always written, since FromXml parses it with Guid.Parse and cannot
			// accept an empty value.
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();

			// Picture is written like Comment, as its Guid only, and only when PictureGuid has a
			// value.
			if (PictureGuid is Guid)
			{
				writer.WriteStartElement("Picture");
				writer.WriteValue(((Guid)PictureGuid).ToString());
				writer.WriteEndElement();
			}
		}
	}
}
