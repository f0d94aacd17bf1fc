/*
 * Holds a firmware entity with a hash, a numeric product and a version text, and converts it to
 * and from XML. FromXml(string) finds the root element and delegates to FromXml(XmlReader). That
 * method either takes the element's text as a bare Uuid reference, or reads the child elements one
 * by one, parsing scalars and letting a new NhFile read the File element. ToXml() builds a full
 * document around ToXml(XmlWriter), which writes the file only as its Guid, taken from the
 * attached NhFile when present and otherwise from the private field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	[Serializable]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class NhFirmware : NhCurrentUuidEntity
	{
		#region Constructors

		public NhFirmware()
		{
		}

		#endregion

		#region Properties

		[XmlElement]
		[XmlName("Hash")]
		public virtual string Hash { get; set; }

		[XmlElement]
		[XmlName("Product")]
		public virtual int Product { get; set; }

		[XmlElement]
		[XmlName("Version")]
		public virtual string Version { get; set; }

		#endregion

		#region Association Properties
		[XmlIgnore]
		[XmlName("File")]
		public virtual NhFile File { get; set; }
		#endregion

		#region XmlMembers
		private Guid? fileGuid;
		[XmlElement("File")]
		public virtual Guid? FileGuid
		{
			get
			{
				if(File != null)
				{
					return File.CurrentUuid;
				}
				return fileGuid;
			}
			set
			{
				fileGuid = value;
				if(File != null && value != null)
				{
					File.CurrentUuid = value.Value;
				}
			}
		}
		#endregion

		/// <summary>
		/// The File reference is shared with the source, and fileGuid is set directly, so the
		/// shared file's Uuid is not overwritten.
		/// </summary>
		public virtual void CopyPropertiesFrom(NhFirmware objectCopyFrom)
		{
			CurrentUuid = objectCopyFrom.CurrentUuid;
			Hash = objectCopyFrom.Hash;
			Product = objectCopyFrom.Product;
			Version = objectCopyFrom.Version;

			File = objectCopyFrom.File;
			fileGuid = objectCopyFrom.fileGuid;
		}

		public override void FromXml(string xml)
		{
			// Blank input does nothing. Otherwise the reader is advanced past the declaration to
			// the first element before parsing.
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
			Base.XmlNameHelper xmlNamesHelper = new Base.XmlNameHelper(typeof(NhFirmware));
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
					// Text directly inside the element means it only names this firmware: the Uuid
					// is taken from it and the entity is marked to be loaded from the database.
					if(reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = System.Guid.Parse(reader.ReadContentAsString());
						return;
					}
					while(!reader.EOF)
					{
						// Non-element nodes and ignored names are skipped, and this element's own
						// closing tag ends the parse.
						if((reader.NodeType != System.Xml.XmlNodeType.Element) || Basics.Attributes.NhBusinessEntitiesXmlNames.NhFirmwareNames.Ignore(reader.LocalName))
						{
							if(reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.LocalName == parentElement)
							{
								return;
							}
							if(reader.EOF)
							{
								throw new System.Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhFirmware reached.");
							}
							reader.Read();
						}
						else if(!reader.IsEmptyElement)
						{
							currentPropertyName = reader.LocalName;

							if(xmlNamesHelper.IsProperty("CurrentUuid", currentPropertyName))
							{
								currentProperyString = "CurrentUuid";
								currentPropertyType = typeof(System.Guid);
								oldValue = reader.ReadElementContentAsString();
								CurrentUuid = System.Guid.Parse(oldValue);
							}
							else if(xmlNamesHelper.IsProperty("File", currentPropertyName))
							{
								// A new NhFile replaces any attached one and reads the File
								// element itself.
								File = new NhFile();
								File.FromXml(reader);
							}
							else if(xmlNamesHelper.IsProperty("Hash", currentPropertyName))
							{
								currentProperyString = "Hash";
								currentPropertyType = typeof(System.String);
								oldValue = reader.ReadElementContentAsString();
								Hash = oldValue;
							}
							else if(xmlNamesHelper.IsProperty("Product", currentPropertyName))
							{
								currentProperyString = "Product";
								currentPropertyType = typeof(int);
								oldValue = reader.ReadElementContentAsString();
								// Text such as abc makes int.Parse throw a FormatException, which
								// the catch below rethrows as InvalidCast naming Product and
								// carrying abc.
								Product = int.Parse(oldValue);
							}
							else if(xmlNamesHelper.IsProperty("Version", currentPropertyName))
							{
								currentProperyString = "Version";
								currentPropertyType = typeof(System.String);
								oldValue = reader.ReadElementContentAsString();
								Version = oldValue;
							}
							else
							{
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
					// NhXmlReaderException passes through unchanged, while any other exception is
					// wrapped with the element name and the raw text.
					if(e is Exceptions.NhXmlReaderException)
					{
						throw;
					}
					throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentElement, currentPropertyName, oldValue, e, currentProperyString, currentPropertyType);
				}
			}
		}

		/// <summary>
		/// Throws if the helper has no class name for the root; otherwise returns the declaration,
		/// root and children as one string.
		/// </summary>
		public override string ToXml()
		{
			Base.XmlNameHelper xmlNamesHelper = new Base.XmlNameHelper(typeof(NhFirmware));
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
				nameHelper = new Base.XmlNameHelper(typeof(NhFirmware));
			}

			// Elements follow a fixed order. File is written only when a Guid is known, and
			// Product uses its plain decimal text so int.Parse can read it back.
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();
			if(FileGuid != null)
			{
				writer.WriteStartElement("File");
				writer.WriteValue(FileGuid.Value.ToString());
				writer.WriteEndElement();
			}
			writer.WriteStartElement("Hash");
			writer.WriteValue(Hash);
			writer.WriteEndElement();
			writer.WriteStartElement("Product");
			writer.WriteValue(Product.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("Version");
			writer.WriteValue(Version);
			writer.WriteEndElement();
		}
	}
}
