/*
 * Maps one characteristic value group between an object graph and XML. The group has three scalar
 * values, an optional speed, a unit string, and three references to a config, measurement data and
 * a unit. Each reference can be held as a loaded object or as a bare Guid key, and the Guid
 * properties reconcile the two. `ToXml` writes every reference as its key only. `FromXml` walks
 * the child elements of one element and hands a reference element to that entity's own `FromXml`.
 * A reference given as a bare key instead of child elements marks the entity for reloading via
 * `MustLoadFromDatabase`.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Basics.Enumerations;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;



namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
	{
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	[Serializable]
	public class NhCharacteristicValueGroup : NhCurrentUuidEntity
		{

		#region Private members

		/// <summary>
		/// Backing keys used while the matching navigation object is null. Once an object is
		/// attached, the getters report the object's `CurrentUuid` instead.
		/// </summary>
		private Guid? _characteristicValueConfigGuid = null;
		private Guid? _measurementDataGuid = null;
		private Guid? _unitGuid = null;
		#endregion
		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhCharacteristicValueGroup() : base ()
			{
			}

		#endregion

		#region Public properties

		#region Hidden members

		[XmlElement]
		[XmlName("IsAggregated")]
		public virtual bool IsAggregated { get; set; }

		/// <summary>
		/// Optional. `ToXml` omits the element when null, and an empty element leaves the value
		/// unchanged on read.
		/// </summary>
		[XmlElement]
		[XmlName("Speed")]
		public virtual Nullable<Double> Speed { get; set; }

		[XmlElement]
		[XmlName("UnitString")]
		public virtual string UnitString { get; set; }

		[XmlElement]
		[XmlName("Value")]
		public virtual Double Value { get; set; }

		#endregion

		#region Hidden members

		[XmlIgnore]
		[XmlName("CharacteristicValueConfig")]
		public virtual NhCharacteristicValueConfig CharacteristicValueConfig { get; set; }

		/// <summary>
		/// Reference key used for XML instead of the object, because the object property itself is
		/// `[XmlIgnore]`.
		/// </summary>
		[XmlElement("CharacteristicValueConfig")]
		public virtual Guid? CharacteristicValueConfigGuid
			{
			get
				{
				// The attached object's key wins over the stored field. Example: the object has
				// key A and the field holds B, so the getter returns A.
				if (CharacteristicValueConfig != null)
					return CharacteristicValueConfig.CurrentUuid;
				return _characteristicValueConfigGuid;
				}

			set
				{
				// The field is always updated, so the key survives if the object is later
				// detached.
				_characteristicValueConfigGuid = value;
				// With an object attached, a non-null key is pushed into it. Setting B then makes
				// both the field and the object report B. Setting null clears only the field, so
				// the getter still returns the object's key.
				if (CharacteristicValueConfig != null)
				if (value != null) CharacteristicValueConfig.CurrentUuid = value.Value;
				}
			}

		[XmlIgnore]
		[XmlName("MeasurementData")]
		public virtual NhMeasurementData MeasurementData { get; set; }
		[XmlElement("MeasurementData")]
		public virtual Guid? MeasurementDataGuid
			{
			// Same reconciliation as `CharacteristicValueConfigGuid`: the object's key is
			// preferred over `_measurementDataGuid`.
			get
				{
				if (MeasurementData != null)
					return MeasurementData.CurrentUuid;
				return _measurementDataGuid;
				}

			set
				{
				_measurementDataGuid = value;
				if (MeasurementData != null)
				if (value != null) MeasurementData.CurrentUuid = value.Value;
				}
			}

		[XmlIgnore]
		[XmlName("Unit")]
		public virtual NhUnit Unit { get; set; }
		[XmlElement("Unit")]
		public virtual Guid? UnitGuid
			{
			// Same reconciliation again, for the unit.
			get
				{
				if (Unit != null)
					return Unit.CurrentUuid;
				return _unitGuid;
				}

			set
				{
				_unitGuid = value;
				if (Unit != null)
				if (value != null) Unit.CurrentUuid = value.Value;
				}
			}
		#endregion

		#endregion

		/// <summary>
		/// Copies object references as shared references, not clones. The backing key fields are
		/// copied directly as well, so a key without a loaded object carries over too.
		/// </summary>
		public virtual void CopyPropertiesFrom(NhCharacteristicValueGroup objectCopyFrom)
			{
			this.CurrentUuid = objectCopyFrom.CurrentUuid;
			this.IsAggregated = objectCopyFrom.IsAggregated;
			this.Speed = objectCopyFrom.Speed;
			this.UnitString = objectCopyFrom.UnitString;
			this.Value = objectCopyFrom.Value;
			this.CharacteristicValueConfig = objectCopyFrom.CharacteristicValueConfig;
			this.MeasurementData = objectCopyFrom.MeasurementData;
			this.Unit = objectCopyFrom.Unit;
			this._characteristicValueConfigGuid = objectCopyFrom._characteristicValueConfigGuid;
			this._measurementDataGuid = objectCopyFrom._measurementDataGuid;
			this._unitGuid = objectCopyFrom._unitGuid;
			}

		#region Xml Parsing

		/// <summary>
		/// Entry point for a whole XML document. Empty or whitespace input leaves the entity
		/// untouched.
		/// </summary>
		public override void FromXml(string xml)
			{
			if (String.IsNullOrWhiteSpace(xml)) return;
			using (StringReader stringReader = new StringReader(xml))
				{

				var xmlReader = XmlReader.Create(stringReader);
				// Advances past the declaration and any non-element nodes to the first real
				// element. On end of file the loop stops, and the reader overload then returns
				// because the node is no element.
				while (xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml")
					{
					if (xmlReader.EOF) break;
					xmlReader.Read();
					}

				this.FromXml(xmlReader);
				}
			}


		/// <summary>
		/// Reads the element the reader is positioned on, stopping at its matching end tag.
		/// Children may appear in any order, and each recognised child is consumed by its own
		/// branch. Properties whose elements are absent keep their current values.
		/// </summary>
		public override void FromXml(XmlReader reader)
			{

			// Resolves XML names to property names, so `IsProperty` can match a tag against the
			// mapped name of a property.
			XmlNameHelper curentClassNameHelper = new XmlNameHelper(typeof(NhCharacteristicValueGroup));

			string localName, value;
			localName = value = String.Empty;
			if (reader.NodeType != XmlNodeType.Element) return;
			// A self-closing root element carries no data, so nothing is changed.
			if (reader.IsEmptyElement) return;

			//Sonderbehandlung: In seltenen Fallen liegt aber "Comment>5ec92de9-ba40-49b1-8e9c-667e1b075d51</Comment" vor, einfach alles nur in einer Zeile
			string thisClassLocalName = reader.LocalName;

			localName = reader.LocalName;
			string propertyName = String.Empty;

			Type propertyType = null;

			try
				{
				// Steps into the content. Text directly after the start tag means the element
				// holds just an identifier, not child elements.
				reader.Read();

				//skip whitespaces
				while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
				//Fall "<LocalName>...</LocalName>"
				if (reader.HasValue)
					{
					// Only the key is known here, so the rest of the entity has to be loaded
					// elsewhere.
					MustLoadFromDatabase = true;
					this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
					return;
					}
				//Fall "<LocalName>\n<x>..</x>\n...</LocalName>"
				while (!reader.EOF)
					{

					// Tags accepted by the `Ignore` list are not matched. The reader just advances
					// past them at the bottom of the loop.
					if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhCharacteristicValueGroupNames.Ignore(reader.LocalName))
						{
						// An empty child such as `<Speed/>` is skipped, leaving that property
						// unchanged.
						if (reader.IsEmptyElement)
							{
							reader.Read();
							continue;
							}
						localName = reader.LocalName;
						if (curentClassNameHelper.IsProperty("CharacteristicValueConfig", localName))
							{
							// The child entity reads from the current position and returns at its
							// own end tag or after its key text. The `continue` then lets the
							// bottom of the loop step past that node.
							this.CharacteristicValueConfig = new NhCharacteristicValueConfig();
							this.CharacteristicValueConfig.FromXml(reader);
							continue;
							}
						if (curentClassNameHelper.IsProperty("CurrentUuid", localName))
							{
							propertyName = "CurrentUuid";
							propertyType = typeof(Guid);
							value = reader.ReadElementContentAsString();
							this.CurrentUuid = Guid.Parse(value);
							continue;
							}
						if (curentClassNameHelper.IsProperty("IsAggregated", localName))
							{
							propertyName = "IsAggregated";
							propertyType = typeof(bool);
							value=reader.ReadElementContentAsString();
							this.IsAggregated = Boolean.Parse(value);
							continue;
							}
						if (curentClassNameHelper.IsProperty("MeasurementData", localName))
							{
							this.MeasurementData = new NhMeasurementData();
							this.MeasurementData.FromXml(reader);
							continue;
							}
						if (curentClassNameHelper.IsProperty("Speed", localName))
							{
							propertyName = "Speed";
							propertyType = typeof(Double);
							value=reader.ReadElementContentAsString();
							// Invariant culture means "1.5" parses as one and a half regardless of
							// the machine locale, and whitespace yields null.
							this.Speed = !String.IsNullOrWhiteSpace(value) ? (Double?)Double.Parse(value, CultureInfo.InvariantCulture) : default(Double?);
							continue;
							}
						if (curentClassNameHelper.IsProperty("Unit", localName))
							{
							this.Unit = new NhUnit();
							this.Unit.FromXml(reader);
							continue;
							}
						if (curentClassNameHelper.IsProperty("UnitString", localName))
							{
							propertyName = "UnitString";
							propertyType = typeof(String);
							value=reader.ReadElementContentAsString();
							this.UnitString = value;
							continue;
							}
						if (curentClassNameHelper.IsProperty("Value", localName))
							{
							propertyName = "Value";
							propertyType = typeof(Double);
							value=reader.ReadElementContentAsString();
							this.Value = Double.Parse(value, CultureInfo.InvariantCulture);
							continue;
							}

						// Any child that is neither known nor ignored aborts the whole read.
						throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), thisClassLocalName, localName);
						}
					else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == thisClassLocalName)
						{
						//Wenn das Nodeende mit gleichen Namen wie TagLocalName erreicht wird --> eins hoch
						return;
						}

					// This generic exception is thrown inside the `try`, so callers see it wrapped
					// as an `InvalidCast` `NhXmlReaderException`.
					if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhCharacteristicValueGroup reached.");
					reader.Read();
					}
				}
			catch (Exception ex)
				{
				// Reader exceptions, including those from child entities, pass through unchanged
				// so their context is kept.
				if(ex is NhXmlReaderException)
					throw;
				// The wrapped exception carries the last tag, raw value, property name and
				// property type recorded before the failure.
				throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), thisClassLocalName, localName, value, ex, propertyName, propertyType);
				}
			}


		/// <summary>
		/// Builds a standalone document: the declaration, a root element named by the class's XML
		/// name, then the members. Throws if no XML name can be resolved.
		/// </summary>
		public override string ToXml()
			{
			XmlNameHelper curentClassNameHelper = new XmlNameHelper(typeof(NhCharacteristicValueGroup));
			string xmlClassName = curentClassNameHelper.GetXmlClassname();

			if (String.IsNullOrWhiteSpace(xmlClassName))
				throw new NhXmlReaderException(this.GetType(), xmlClassName);

			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb, null))
				{
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(curentClassNameHelper.GetXmlClassname());
				// The writer overload writes only the child elements, so the caller is responsible
				// for the surrounding start and end tags.
				this.ToXml(writer, null);
				writer.WriteEndElement();
				writer.WriteEndDocument();
				}
			string xmlToReturn = sb.ToString();
			if (String.IsNullOrWhiteSpace(xmlToReturn)) return null;
			return xmlToReturn;
			}

		/// <param name="writer"></param>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
			{
			if (nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhCharacteristicValueGroup));

			//To-one-write
			if (this.CharacteristicValueConfigGuid != null)
				{
				// References are written as their key only, never as nested objects, so a reader
				// gets back a key-only child.
				writer.WriteStartElement(@"CharacteristicValueConfig");
				writer.WriteValue(this.CharacteristicValueConfigGuid.Value.ToString());
				writer.WriteEndElement();
				}

			//Simple members (Empty members are written)
			writer.WriteStartElement(@"CurrentUuid");
			writer.WriteValue(this.CurrentUuid.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement(@"IsAggregated");
			// `bool.ToString()` gives "True" or "False", which `Boolean.Parse` accepts when
			// reading back.
			writer.WriteValue(this.IsAggregated.ToString());
			writer.WriteEndElement();

			if (this.MeasurementDataGuid != null)
				{
				writer.WriteStartElement(@"MeasurementData");
				writer.WriteValue(this.MeasurementDataGuid.Value.ToString());
				writer.WriteEndElement();
				}

			if (this.Speed != null)
				{
				writer.WriteStartElement(@"Speed");
				// Invariant culture keeps the decimal point stable, so `FromXml` can parse the
				// value back.
				writer.WriteValue(this.Speed.Value.ToString(CultureInfo.InvariantCulture));
				writer.WriteEndElement();
				}
			if (this.UnitGuid != null)
				{
				writer.WriteStartElement(@"Unit");
				writer.WriteValue(this.UnitGuid.Value.ToString());
				writer.WriteEndElement();
				}

			// Unlike the optional members, `UnitString` is written even when it has no value.
			writer.WriteStartElement(@"UnitString");
			writer.WriteValue(this.UnitString);
			writer.WriteEndElement();

			writer.WriteStartElement(@"Value");
			writer.WriteValue(this.Value.ToString(CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			}
		#endregion


		}
	}
