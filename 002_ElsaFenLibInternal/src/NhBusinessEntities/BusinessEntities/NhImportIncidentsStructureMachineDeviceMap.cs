/*
 * Links an import incident to a structure, a machine and a device, with a nullable flag for full
 * success, and converts the link to and from XML. Each related entity is kept both as an object
 * and as a backing Guid, and the Guid properties bridge the two, so the XML carries only
 * references. FromXml(string) moves to the first real element and hands the reader to
 * FromXml(XmlReader). ToXml() wraps ToXml(XmlWriter) in a root element named by XmlNameHelper.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	[Serializable]
	[XmlType(Namespace = "http://services.example/synergia/")]
	public class NhImportIncidentsStructureMachineDeviceMap : NhCurrentUuidEntity, Interfaces.INhDeviceEntity
	{
		/// <summary>
		/// Holds the device id while Device is null, for example after reading a bare reference or
		/// after the DeviceGuid setter runs.
		/// </summary>
		private Guid? deviceGuid = null;
		[XmlIgnore]
		[Basics.Attributes.XmlName("Device")]
		public virtual NhDevice Device { get; set; }

		[XmlElement]
		[Basics.Attributes.XmlName("FullySuccess")]
		public virtual bool? FullySuccess { get; set; }

		[XmlIgnore]
		[Basics.Attributes.XmlName("ImportIncident")]
		public virtual NhImportIncident ImportIncident { get; set; }

		[XmlIgnore]
		[Basics.Attributes.XmlName("Machine")]
		public virtual NhMachine Machine { get; set; }

		[XmlIgnore]
		[Basics.Attributes.XmlName("Structure")]
		public virtual NhStructure Structure { get; set; }

		[XmlElement("Device")]
		public virtual Guid? DeviceGuid
		{
			// While Device is set, its CurrentUuid wins over the backing field, so the two can
			// differ without the getter showing it.
			get { return Device == null ? deviceGuid : Device.CurrentUuid; }
			// A non-null value is also written onto the attached Device. Setting null clears only
			// the backing field, and Device keeps its id.
			set { deviceGuid = value; if (Device != null && value.HasValue) Device.CurrentUuid = value.Value; }
		}
		private Guid? importIncidentGuid = null;
		[XmlElement("ImportIncident")]
		public virtual Guid? ImportIncidentGuid
		{
			get { return ImportIncident == null ? importIncidentGuid : ImportIncident.CurrentUuid; }
			set { importIncidentGuid = value; if (ImportIncident != null && value.HasValue) ImportIncident.CurrentUuid = value.Value; }
		}
		private Guid? machineGuid = null;
		[XmlElement("Machine")]
		public virtual Guid? MachineGuid
		{
			get { return Machine == null ? machineGuid : Machine.CurrentUuid; }
			set { machineGuid = value; if (Machine != null && value.HasValue) Machine.CurrentUuid = value.Value; }
		}
		private Guid? structureGuid = null;
		[XmlElement("Structure")]
		public virtual Guid? StructureGuid
		{
			get { return Structure == null ? structureGuid : Structure.CurrentUuid; }
			set { structureGuid = value; if (Structure != null && value.HasValue) Structure.CurrentUuid = value.Value; }
		}

		/// <summary>
		/// Related objects are copied by reference, so both instances share the same Device,
		/// ImportIncident, Machine and Structure. The backing fields are assigned directly, so no
		/// id is written through to those objects.
		/// </summary>
		public virtual void CopyPropertiesFrom(NhImportIncidentsStructureMachineDeviceMap objectCopyFrom)
		{
			this.CurrentUuid = objectCopyFrom.CurrentUuid;
			this.FullySuccess = objectCopyFrom.FullySuccess;
			this.Device = objectCopyFrom.Device;
			this.ImportIncident = objectCopyFrom.ImportIncident;
			this.Machine = objectCopyFrom.Machine;
			this.Structure = objectCopyFrom.Structure;
			this.deviceGuid = objectCopyFrom.deviceGuid;
			this.importIncidentGuid = objectCopyFrom.importIncidentGuid;
			this.machineGuid = objectCopyFrom.machineGuid;
			this.structureGuid = objectCopyFrom.structureGuid;
		}

		#region IXmlObject Member
		public override void FromXml(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml))
				return;

			using (var stringReader = new StringReader(xml))
			{
				// Skips the declaration and any element named "xml" (in any letter case) until the
				// first other element or the end of input.
				var reader = XmlReader.Create(stringReader);
				while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF) reader.Read();

				FromXml(reader);
			}
		}

		public override void FromXml(XmlReader reader)
		{
			var nameHelper = new XmlNameHelper(typeof(NhImportIncidentsStructureMachineDeviceMap));
			// Only a non-empty start element is read. An empty element or any other node leaves
			// the object unchanged.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				var xmlNodeName = reader.LocalName;
				var value = string.Empty;
				var entityName = reader.LocalName;
				var propertyName = string.Empty;
				Type propertyType = null;

				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();

					// Text directly inside the element marks a bare reference such as
					// <Device>guid</Device>, which is what ToXml writes for related entities. Only
					// the id is taken, and the entity is flagged to be loaded from the database.
					if (reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}

					// Walks the children until the end tag that matches this entity's name.
					// Ignored names and empty elements are stepped over, and an unknown element
					// name throws TagNotFound.
					while (!reader.EOF)
					{
						if (reader.NodeType == XmlNodeType.Element && !Basics.Attributes.NhBusinessEntitiesXmlNames.NhImportIncidentsStructureMachineDeviceMapNames.Ignore(reader.LocalName))
						{
							if (!reader.IsEmptyElement)
							{
								xmlNodeName = reader.LocalName;
								if (nameHelper.IsProperty("CurrentUuid", xmlNodeName))
								{
									propertyName = "CurrentUuid";
									propertyType = typeof(Guid);
									// ReadElementContentAsString also moves past the end tag, so
									// the loop does not call Read for this element.
									value = reader.ReadElementContentAsString();

									CurrentUuid = Guid.Parse(value);
								}
								else if (nameHelper.IsProperty("Device", xmlNodeName))
								{
									// The nested reader stops on the child's end tag, and the
									// loop's final else then steps past it.
									Device = new NhDevice();
									Device.FromXml(reader);
								}
								else if (nameHelper.IsProperty("FullySuccess", xmlNodeName))
								{
									propertyName = "FullySuccess";
									propertyType = typeof(bool);
									value = reader.ReadElementContentAsString();
									// Whitespace gives null. bool.Parse ignores letter case, so it
									// reads the "True" or "False" that ToXml writes, and any other
									// text throws.
									FullySuccess = string.IsNullOrWhiteSpace(value) ? default(bool?) : bool.Parse(value);
								}
								else if (nameHelper.IsProperty("ImportIncident", xmlNodeName))
								{
									ImportIncident = new NhImportIncident();
									ImportIncident.FromXml(reader);
								}
								else if (nameHelper.IsProperty("Machine", xmlNodeName))
								{
									Machine = new NhMachine();
									Machine.FromXml(reader);
								}
								else if (nameHelper.IsProperty("Structure", xmlNodeName))
								{
									Structure = new NhStructure();
									Structure.FromXml(reader);
								}
								else throw new Exceptions.NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), entityName, xmlNodeName, "", null, "", null);
							}
							else
								reader.Read();
						}
						else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == entityName) break;
						else if (reader.EOF)
						{
							// The input ended before the entity's closing tag.
							throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhImportIncidentsStructureMachineDeviceMap reached.");
						}
						else reader.Read();
					}
				}
				catch (Exception exc)
				{
					// TagNotFound passes through unchanged. Any other failure, such as a bad Guid
					// or bool, is wrapped as InvalidCast with the last node name, value and
					// property details.
					if (exc is Exceptions.NhXmlReaderException)
						throw;
					else throw new Exceptions.NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), entityName, xmlNodeName, value, exc, propertyName, propertyType);
				}
			}
		}

		public override string ToXml()
		{
			var nameHelper = new XmlNameHelper(typeof(NhImportIncidentsStructureMachineDeviceMap));
			var name = nameHelper.GetXmlClassname();
			// Without a class name there is no root element to write, so the method throws before
			// any output.
			if (string.IsNullOrWhiteSpace(name))
				throw new Exceptions.NhXmlReaderException(GetType(), name);

			var stringBuilder = new System.Text.StringBuilder();
			using (var writer = XmlWriter.Create(stringBuilder))
			{
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(nameHelper.GetXmlClassname());

				ToXml(writer, null);

				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			var result = stringBuilder.ToString();
			// Returns null in place of empty output.
			if (string.IsNullOrWhiteSpace(result))
				return null;
			return result;
		}

		/// <summary>
		/// CurrentUuid is always written. The other values are written only when they have a value,
		/// and each related entity is written as its Guid alone. For example, a Device with id g
		/// becomes &lt;Device&gt;g&lt;/Device&gt;.
		/// </summary>
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (nameHelper == null)
				nameHelper = new XmlNameHelper(typeof(NhImportIncidentsStructureMachineDeviceMap));
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();
			if (DeviceGuid.HasValue)
			{
				writer.WriteStartElement("Device");
				writer.WriteValue(DeviceGuid.Value.ToString());
				writer.WriteEndElement();
			}
			if (FullySuccess.HasValue)
			{
				writer.WriteStartElement("FullySuccess");
				writer.WriteValue(FullySuccess.Value.ToString());
				writer.WriteEndElement();
			}
			if (ImportIncidentGuid.HasValue)
			{
				writer.WriteStartElement("ImportIncident");
				writer.WriteValue(ImportIncidentGuid.Value.ToString());
				writer.WriteEndElement();
			}
			if (MachineGuid.HasValue)
			{
				writer.WriteStartElement("Machine");
				writer.WriteValue(MachineGuid.Value.ToString());
				writer.WriteEndElement();
			}
			if (StructureGuid.HasValue)
			{
				writer.WriteStartElement("Structure");
				writer.WriteValue(StructureGuid.Value.ToString());
				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
