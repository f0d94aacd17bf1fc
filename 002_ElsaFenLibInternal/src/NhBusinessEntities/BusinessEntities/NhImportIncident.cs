/*
 * Holds an import incident entity: when and where an import ran, its order and comment, whether it
 * was automatic, and which user ran it. Its XML round trip follows the same path as the other
 * entities: FromXml(string) finds the root element, FromXml(XmlReader) parses each child element
 * into a property, and ToXml() wraps ToXml(XmlWriter) in a declaration and root element. The
 * nullable Automatic and ImportUser are written only when set, and read back as null from blank
 * text. The three collections are never read or written as XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{

	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhImportIncident : NhCurrentUuidEntity
	{
		#region Constructors

		/// <summary>
		/// The collections start empty, so code adding to them needs no null check.
		/// </summary>
		public NhImportIncident()
		{
			CharacteristicValueDatas = new List<NhCharacteristicValueData>();
			ImportIncidentsStructureMachineDevices = new List<NhImportIncidentsStructureMachineDeviceMap>();
			Logbooks = new List<NhLogbook>();
		}

		#endregion

		#region Properties

		[XmlElement]
		[XmlName("Automatic")]
		public virtual bool? Automatic { get; set; }

		[XmlElement]
		[XmlName("ComputerName")]
		public virtual string ComputerName { get; set; }

		[XmlElement]
		[XmlName("CreationOrder")]
		public virtual int CreationOrder { get; set; }

		[XmlElement]
		[XmlName("Date")]
		public virtual DateTime Date { get; set; }

		[XmlElement]
		[XmlName("ImportComment")]
		public virtual string ImportComment { get; set; }

		[XmlElement]
		[XmlName("ImportUser")]
		public virtual Guid? ImportUser { get; set; }

		/// <summary>
		/// Gives the user Guid as lowercase text, or null when unset. The setter changes ImportUser
		/// only for text that parses as a Guid, so blank or invalid text keeps the previous value
		/// instead of clearing it.
		/// </summary>
		public virtual string ImportUserString
		{
			get
			{
				if(ImportUser != null)
				{
					return ImportUser.ToString().ToLower();
				}
				return null;
			}
			set
			{
				if(!string.IsNullOrWhiteSpace(value))
				{
					Guid guid;
					if(Guid.TryParse(value, out guid))
					{
						ImportUser = guid;
					}
				}
			}
		}
		#endregion

		#region Association Properties
		[XmlIgnore]
		public virtual IList<NhCharacteristicValueData> CharacteristicValueDatas { get; set; }
		[XmlIgnore]
		public virtual IList<NhImportIncidentsStructureMachineDeviceMap> ImportIncidentsStructureMachineDevices { get; set; }
		[XmlIgnore]
		public virtual IList<NhLogbook> Logbooks { get; set; }
		#endregion

		/// <summary>
		/// Only scalar values are copied; the three collections keep their current contents.
		/// </summary>
		public virtual void CopyPropertiesFrom(NhImportIncident objectCopyFrom)
		{
			Automatic = objectCopyFrom.Automatic;
			ComputerName = objectCopyFrom.ComputerName;
			CreationOrder = objectCopyFrom.CreationOrder;
			CurrentUuid = objectCopyFrom.CurrentUuid;
			Date = objectCopyFrom.Date;
			ImportComment = objectCopyFrom.ImportComment;
			ImportUser = objectCopyFrom.ImportUser;
		}

		public override void FromXml(string xml)
		{
			// Blank input leaves the object as it is.
			if(string.IsNullOrWhiteSpace(xml))
			{
				return;
			}
			using(System.IO.StringReader stringReader = new System.IO.StringReader(xml))
			{
				var reader = System.Xml.XmlReader.Create(stringReader);
				while(((reader.NodeType != System.Xml.XmlNodeType.Element) || (reader.LocalName.ToLower() == "xml")) && !reader.EOF)
				{
					reader.Read();
				}
				FromXml(reader);
			}
		}

		public override void FromXml(XmlReader reader)
		{
			Base.XmlNameHelper xmlNamesHelper = new Base.XmlNameHelper(typeof(NhImportIncident));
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
					// Text directly inside the element makes it a Guid-only reference. The Uuid is
					// set from that text, the entity is flagged for loading from the database, and
					// parsing stops.
					if(reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = System.Guid.Parse(reader.ReadContentAsString());
						return;
					}
					while(!reader.EOF)
					{
						// Skips non-element nodes and ignored names until this element's closing
						// tag.
						if((reader.NodeType != System.Xml.XmlNodeType.Element) || Basics.Attributes.NhBusinessEntitiesXmlNames.NhImportIncidentNames.Ignore(reader.LocalName))
						{
							if(reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == parentElement)
							{
								return;
							}
							if(reader.EOF)
							{
								throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhImportIncident reached.");
							}
							reader.Read();
						}
						else if(!reader.IsEmptyElement)
						{
							currentPropertyName = reader.LocalName;

							if(xmlNamesHelper.IsProperty("Automatic", currentPropertyName))
							{
								currentProperyString = "Automatic";
								currentPropertyType = typeof(bool);
								oldValue = reader.ReadElementContentAsString();
								// Blank text becomes null. Otherwise bool.Parse accepts true or
								// false in any letter case, so the True and False that ToXml
								// writes read back correctly.
								Automatic = string.IsNullOrWhiteSpace(oldValue) ? (bool?)null : bool.Parse(oldValue);
							}
							else if(xmlNamesHelper.IsProperty("ComputerName", currentPropertyName))
							{
								currentProperyString = "ComputerName";
								currentPropertyType = typeof(System.String);
								oldValue = reader.ReadElementContentAsString();
								ComputerName = oldValue;
							}
							else if(xmlNamesHelper.IsProperty("CreationOrder", currentPropertyName))
							{
								currentProperyString = "CreationOrder";
								currentPropertyType = typeof(int);
								oldValue = reader.ReadElementContentAsString();
								// int.Parse rejects non-numeric or out-of-range text with an
								// exception, which the catch below wraps as InvalidCast for
								// CreationOrder.
								CreationOrder = int.Parse(oldValue);
							}
							else if(xmlNamesHelper.IsProperty("CurrentUuid", currentPropertyName))
							{
								currentProperyString = "CurrentUuid";
								currentPropertyType = typeof(System.Guid);
								oldValue = reader.ReadElementContentAsString();
								CurrentUuid = System.Guid.Parse(oldValue);
							}
							else if(xmlNamesHelper.IsProperty("Date", currentPropertyName))
							{
								currentProperyString = "Date";
								currentPropertyType = typeof(System.DateTime);
								oldValue = reader.ReadElementContentAsString();
								Date = System.DateTime.Parse(oldValue, System.Globalization.CultureInfo.InvariantCulture);
								// A Z suffix makes DateTime.Parse return local time, so converting
								// back keeps the value in UTC, as it was written.
								if(oldValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
								{
									Date = Date.ToUniversalTime();
								}
							}
							else if(xmlNamesHelper.IsProperty("ImportComment", currentPropertyName))
							{
								currentProperyString = "ImportComment";
								currentPropertyType = typeof(System.String);
								oldValue = reader.ReadElementContentAsString();
								ImportComment = oldValue;
							}
							else if(xmlNamesHelper.IsProperty("ImportUser", currentPropertyName))
							{
								currentProperyString = "ImportUser";
								currentPropertyType = typeof(System.Guid);
								oldValue = reader.ReadElementContentAsString();
								// Blank text clears ImportUser, unlike the ImportUserString
								// setter, which would keep the old value.
								ImportUser = string.IsNullOrWhiteSpace(oldValue) ? (Guid?)null : System.Guid.Parse(oldValue);
							}
							else
							{
								// Unknown property elements stop the read with TagNotFound.
								throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentElement, currentPropertyName, "");
							}
						}
						else {
							reader.Read();
						}
					}
				}
				catch(Exception e)
				{
					// This leaves reader exceptions intact and wraps all others as InvalidCast
					// with the element name and raw text.
					if(e is Exceptions.NhXmlReaderException)
					{
						throw;
					}
					throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentElement, currentPropertyName, oldValue, e, currentProperyString, currentPropertyType);
				}
			}
		}

		/// <summary>
		/// Throws when no root name is available, and otherwise returns the whole document as a
		/// string.
		/// </summary>
		public override string ToXml()
		{
			Base.XmlNameHelper xmlNamesHelper = new Base.XmlNameHelper(typeof(NhImportIncident));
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
				nameHelper = new Base.XmlNameHelper(typeof(NhImportIncident));
			}

			// Automatic and ImportUser are left out when null, and FromXml then leaves them
			// unchanged. Date uses the O format so its kind survives the round trip.
			if(Automatic != null)
			{
				writer.WriteStartElement("Automatic");
				writer.WriteValue(Automatic.ToString());
				writer.WriteEndElement();
			}
			writer.WriteStartElement("ComputerName");
			writer.WriteValue(ComputerName);
			writer.WriteEndElement();
			writer.WriteStartElement("CreationOrder");
			writer.WriteValue(CreationOrder.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("Date");
			writer.WriteValue(Date.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
			writer.WriteEndElement();
			writer.WriteStartElement("ImportComment");
			writer.WriteValue(ImportComment);
			writer.WriteEndElement();
			if(ImportUser != null)
			{
				writer.WriteStartElement("ImportUser");
				writer.WriteValue(ImportUser.Value.ToString());
				writer.WriteEndElement();
			}
		}
	}
}
