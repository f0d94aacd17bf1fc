/*
 * Represents a unit entity and converts it to and from XML by hand. It holds scalar metadata, an
 * optional nested details object, a unit-group reference and seven child collections that XML
 * never fills. ToXml writes the elements in a fixed order and emits the group only as a GUID.
 * FromXml either reads those elements back, or, when the element holds bare text, treats it as a
 * reference and keeps only its GUID. UnitGroup and UnitGroupGuid share one identity: a loaded
 * group wins, and the private GUID field covers the case where only the reference is known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [Serializable]
    public class NhUnit : NhCurrentUuidEntity, INhActiveEntity, INhReadOnlyEntity, INhNameEntity, ICreateData, IChangeData
    {
        //GUID-Only referenzen sind anfangs leer. Sie sollen bei bedarf durch auflösung der referenz per GUID aus der Datenbank gelesen werden
        //deswegen muss das verzeichnis und die methode existieren
       public override void SetGuidOnlyReferences(System.Xml.Linq.XElement typeElement)
        {
            // Only an unloaded group matters here; when UnitGroupGuid is known, a <UnitGroup>
            // element carrying just that GUID is appended so the reference is not lost.
            if (this.UnitGroup == null)
            {
                if (this.UnitGroupGuid.HasValue)
                {
                    typeElement.Add(new XElement("UnitGroup", this.UnitGroupGuid));
                }
            }
        }
        #region Constructors

        /// <summary>
        /// Initialisiert ein neues instance der NhUnit-Klasse
        /// </summary>
        public NhUnit()
            : base() 
        {
			// All seven collections start empty so callers can add to them without null checks;
			// they are XmlIgnore, so neither XML path touches them.
			this.CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
			this.CharacteristicValueGroups = new List<NhCharacteristicValueGroup>();
			this.ExternalSources = new List<NhExternalSource>();
			this.InputConfigs = new List<NhInputConfig>();
			this.LogicalInputChannels = new List<NhLogicalInputChannel>();
			this.MeasurementConfigs = new List<NhMeasurementConfig>();
			this.ValidatorGroups = new List<NhValidatorGroup>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Backing field for ReadOnly, needed because its setter also updates IsReadOnlyMode.
        /// </summary>
        private bool readOnly;

		[XmlElement]
		[XmlName("Active")]
		public virtual bool Active { get; set; }

		[XmlElement]
		[XmlName("ChangeDate")]
		public virtual DateTime? ChangeDate { get; set; }

		[XmlIgnore]
		public virtual string ChangeUserString
		{
			get
			{
                // Returns null when no user is set, otherwise the GUID in its lowercase hyphenated
                // form.
                if (!this.ChangeUser.HasValue)
                {
                    return null;
                }
                return this.ChangeUser.Value.ToString().ToLower();
			}
			set
			{
                Guid temp;
				// Null, whitespace and unparsable strings are ignored and the previous ChangeUser
				// is kept, so this setter can never reset the value to null.
				if (!String.IsNullOrWhiteSpace(value))
                {
                   if(Guid.TryParse(value, out temp))
                    {
                        this.ChangeUser = temp;
                    }                    
                }
			}
		}

		[XmlElement]
		[XmlName("ChangeUser")]
		public virtual Guid? ChangeUser { get; set; }

		[XmlElement]
		[XmlName("CreateDate")]
		public virtual DateTime? CreateDate { get; set; }

		[XmlIgnore]
		public virtual string CreateUserString
		{
			get
			{
                // Returns null when no user is set, otherwise the GUID in its lowercase hyphenated
                // form.
                if (!this.CreateUser.HasValue)
                {
                    return null;
                }
                return this.CreateUser.Value.ToString().ToLower();
			}
			set
			{
                Guid temp;
				// Null, whitespace and unparsable strings leave CreateUser unchanged; the setter
				// never clears it.
				if (!String.IsNullOrWhiteSpace(value))
                {
                   if(Guid.TryParse(value, out temp))
                    {
                        this.CreateUser = temp;
                    }                    
                }
			}
		}

		[XmlElement]
		[XmlName("CreateUser")]
		public virtual Guid? CreateUser { get; set; }

		[XmlElement]
		[XmlName("Name")]
		public virtual String Name { get; set; }

		[XmlElement]
		[XmlName("ReadOnly")]
		public virtual bool ReadOnly
		{
			get { return readOnly; }
			set { 
				// Every assignment, including those from CopyPropertiesFrom and FromXml, keeps
				// IsReadOnlyMode equal to this flag.
				readOnly = value;
				IsReadOnlyMode = readOnly;
			}
		}

		[XmlIgnore]
		public virtual String UnitDetails
		{
			get 
            {
                // The string form exists only through UnitDetailsObject: no object gives null,
                // otherwise its own XML.
                if (this.UnitDetailsObject == null)
                {
                    return null;
                }
                return this.UnitDetailsObject.ToXml();
            }
			set 
			{
                // A non-blank string always builds a fresh NhUnitDetails and parses into it, so
                // earlier details are replaced, not merged; a blank string removes them.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    this.UnitDetailsObject = new NhUnitDetails();
                    this.UnitDetailsObject.FromXml(value);
                }
                else
                {
                    this.UnitDetailsObject = null;
                }
            }
		}

		/// <summary>
		/// Zusätzliche Informationen
		/// </summary>
		[XmlElement("UnitDetails")]
		[XmlName("UnitDetails")]
		public virtual NhUnitDetails UnitDetailsObject { get; set; }

		[XmlIgnore]
		public virtual IList<NhCharacteristicValueConfig> CharacteristicValueConfigs { get; set; }

		[XmlIgnore]
		public virtual IList<NhCharacteristicValueGroup> CharacteristicValueGroups { get; set; }

		[XmlIgnore]
		public virtual IList<NhExternalSource> ExternalSources { get; set; }

		[XmlIgnore]
		public virtual IList<NhInputConfig> InputConfigs { get; set; }

		[XmlIgnore]
		public virtual IList<NhLogicalInputChannel> LogicalInputChannels { get; set; }

		[XmlIgnore]
		public virtual IList<NhMeasurementConfig> MeasurementConfigs { get; set; }

		[XmlIgnore]
		[XmlName("UnitGroup")]
		public virtual NhUnitGroup UnitGroup { get; set; }
        /// <summary>
        /// Holds the group GUID when only the reference is known and no NhUnitGroup object is
        /// loaded.
        /// </summary>
        private Guid? unitGroupGuid;
        [XmlElement("UnitGroup")]
        public virtual Guid? UnitGroupGuid
        {
            get
            {
                // A loaded group's CurrentUuid takes precedence, so the stored field is only
                // reported when UnitGroup is null and may differ from the loaded group's id.
                if (this.UnitGroup == null)
                {
                    return this.unitGroupGuid;
                }
                return new Guid?(this.UnitGroup.CurrentUuid);
            }
            set
            {
                // The field is always stored, and with a loaded group a non-null value also
                // overwrites that group's CurrentUuid; a null value leaves the group's id as it
                // is.
                unitGroupGuid = value;
                if(UnitGroup!= null && value.HasValue)
                {
                    UnitGroup.CurrentUuid = value.Value;
                }
            }
        }

		[XmlIgnore]
		public virtual IList<NhValidatorGroup> ValidatorGroups { get; set; }

		#endregion Properties

		#region Methods

		public virtual void CopyPropertiesFrom(NhUnit objectCopyFrom)
		{
			// Copies scalar values and references but none of the child collections.
			Active = objectCopyFrom.Active;
			ChangeDate = objectCopyFrom.ChangeDate;
			ChangeUser = objectCopyFrom.ChangeUser;
			CreateDate = objectCopyFrom.CreateDate;
			CreateUser = objectCopyFrom.CreateUser;
			CurrentUuid = objectCopyFrom.CurrentUuid;
			Name = objectCopyFrom.Name;
			// Assigned through the property so IsReadOnlyMode follows the copied flag.
			ReadOnly = objectCopyFrom.ReadOnly;
			// Going through the string property serializes the source details and parses them into
			// a new NhUnitDetails, so the copy gets its own details object.
			UnitDetails = objectCopyFrom.UnitDetails;
			// The group object is shared by reference with the source.
			UnitGroup = objectCopyFrom.UnitGroup;
			// The field is copied directly, bypassing the UnitGroupGuid setter, which would
			// otherwise write into the shared group's CurrentUuid.
			unitGroupGuid = objectCopyFrom.unitGroupGuid;
		}

		public override void FromXml(String xml)
		{
			// Blank input leaves every property unchanged.
			if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);
                // Skips the declaration and every other non-element node, and any element named
                // "xml" in any case, until the first real element; with none, the reader ends at
                // EOF and the overload below does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && reader.EOF == false)
                {
                    reader.Read();
                }
                this.FromXml(reader);
            }
		}

		public override void FromXml(XmlReader reader)
		{
			XmlNameHelper xh = new XmlNameHelper(typeof(NhUnit));
			// An empty root such as a self-closing element, or a reader not on an element, leaves
			// the entity unchanged.
			if (reader.NodeType == XmlNodeType.Element && !(reader.IsEmptyElement ))
			{
				String rootTag = reader.LocalName;

				#region for exception handling

				// These track the tag, raw text, property name and type being processed, so a
				// wrapped exception can report where parsing failed.
				String currentValue = String.Empty;
				String xmlTagName = reader.LocalName;
				String classPropertyName = String.Empty;
				Type classPropertyType = null;

				#endregion for exception handling

                try {
				    // Moves past the start tag and any whitespace to reach either text content or
				    // the first child.
				    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    // Text directly inside the root marks a reference-only element, such as the
                    // bare GUID that ToXml writes for a unit group; only CurrentUuid is set and
                    // MustLoadFromDatabase is raised so the rest can be fetched later.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                        return;
                    }
				    // ReadElementContentAsString consumes the whole child and leaves the reader on
				    // the following node, so those branches need no extra Read.
				    while (reader.EOF == false)
				    {
					    // Tags accepted by the Ignore list fall to the else branch, which advances
					    // one node at a time.
					    if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhUnitNames.Ignore(reader.LocalName))
					    {

                            // Empty child elements are stepped over, so the matching property
                            // keeps its current value instead of being cleared.
                            if (!reader.IsEmptyElement)
						    {

							    xmlTagName = reader.LocalName;
							    if (xh.IsProperty("Active", xmlTagName))
							    {
								    classPropertyName = "Active";
								    classPropertyType = typeof(Boolean);
								    currentValue = reader.ReadElementContentAsString();
								    // bool.Parse accepts "True" or "false" in any case, matching
								    // the "True"/"False" that ToXml writes; any other text is
								    // wrapped as InvalidCast.
								    Active = bool.Parse(currentValue);
							    }
							    else if (xh.IsProperty("ChangeDate", xmlTagName))
							    {
								    classPropertyName = "ChangeDate";
								    classPropertyType = typeof(DateTime);
								    currentValue = reader.ReadElementContentAsString();
								    // Blank text gives null; otherwise the date is parsed with the
								    // invariant culture.
								    this.ChangeDate = string.IsNullOrWhiteSpace(currentValue) ? (DateTime?)null : DateTime.Parse(currentValue, CultureInfo.InvariantCulture);
								    // Parsing a value that ends in "Z" yields local time, so it is
								    // converted back to UTC to keep the stored Kind and clock time
								    // in UTC, as "O" formatting wrote it.
								    if (currentValue.EndsWith("Z",StringComparison.OrdinalIgnoreCase))
								    {
								        if(this.ChangeDate != null)
								        {
								            this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
											
								        }
								    }							
							    }
							    else if (xh.IsProperty("ChangeUser", xmlTagName))
							    {
								    classPropertyName = "ChangeUser";
								    classPropertyType = typeof(Guid);
								    currentValue = reader.ReadElementContentAsString();
								    // Blank text gives null; malformed text makes Guid.Parse
								    // throw, and the catch reports it as InvalidCast.
								    this.ChangeUser = string.IsNullOrWhiteSpace(currentValue) ? (Guid?)null : Guid.Parse(currentValue);
							    }
							    else if (xh.IsProperty("CreateDate", xmlTagName))
							    {
								    classPropertyName = "CreateDate";
								    classPropertyType = typeof(DateTime);
								    currentValue = reader.ReadElementContentAsString();
								    // Same handling as ChangeDate: blank gives null, and a
								    // trailing "Z" is turned back into a UTC value.
								    this.CreateDate = string.IsNullOrWhiteSpace(currentValue) ? (DateTime?)null : DateTime.Parse(currentValue, CultureInfo.InvariantCulture);
								    if (currentValue.EndsWith("Z",StringComparison.OrdinalIgnoreCase))
								    {
								        if(this.CreateDate != null)
								        {
								            this.CreateDate = this.CreateDate.Value.ToUniversalTime();
											
								        }
								    }							
							    }
							    else if (xh.IsProperty("CreateUser", xmlTagName))
							    {
								    classPropertyName = "CreateUser";
								    classPropertyType = typeof(Guid);
								    currentValue = reader.ReadElementContentAsString();
								    this.CreateUser = string.IsNullOrWhiteSpace(currentValue) ? (Guid?)null : Guid.Parse(currentValue);
							    }
							    else if (xh.IsProperty("CurrentUuid", xmlTagName))
							    {
								    classPropertyName = "CurrentUuid";
								    classPropertyType = typeof(Guid);
								    currentValue = reader.ReadElementContentAsString();
								    // Unlike the nullable fields, there is no blank check, so
								    // whitespace-only content throws.
								    CurrentUuid = Guid.Parse(currentValue);
							    }
							    else if (xh.IsProperty("Name", xmlTagName))
							    {
								    classPropertyName = "Name";
								    classPropertyType = typeof(String);
								    currentValue = reader.ReadElementContentAsString();
								    // Taken verbatim, including surrounding whitespace.
								    Name = currentValue;
							    }
							    else if (xh.IsProperty("ReadOnly", xmlTagName))
							    {
								    classPropertyName = "ReadOnly";
								    classPropertyType = typeof(Boolean);
								    currentValue = reader.ReadElementContentAsString();
								    ReadOnly = bool.Parse(currentValue);
							    }
							    else if (xh.IsProperty("UnitDetailsObject", xmlTagName))
							    {

									// The nested parser gets the reader on the details start tag;
									// the outer loop relies on it to move the reader through that
									// element's content.
									UnitDetailsObject = new NhUnitDetails();
									UnitDetailsObject.FromXml(reader);
							    }
							    else if (xh.IsProperty("UnitGroup", xmlTagName))
							    {
									// Any previously assigned group is replaced by a new object
									// filled from this element.
									UnitGroup = new NhUnitGroup();
									UnitGroup.FromXml(reader);
							    }
							    else
                                {
                                    // Any tag that is neither ignored nor mapped to a property
                                    // aborts parsing as TagNotFound.
                                    throw new NhXmlReaderException(
                                        Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, 
                                        this.GetType(), 
                                        rootTag, 
                                        xmlTagName);
                                }
							    
						    }
						    else
						    {
							    // One Read is enough to step over a self-closing element.
							    reader.Read();
						    }

					    }
					    else
					    {
						    // The root's own end tag ends parsing, leaving the reader on it for a
						    // caller that parses this entity as a nested element.
						    if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == rootTag)
						    {
							    break;
						    }
                            if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUnit reached.");
                            }
						    reader.Read();
					    }
				    }
                }
                catch (Exception ex)
                {
                    // Exceptions that already carry reader context, such as TagNotFound or one
                    // from a nested parser, pass through unchanged; all others are wrapped with
                    // the tracked tag, value and property.
                    if (ex is NhXmlReaderException)
                    {
                        throw;
                    }
                    throw new NhXmlReaderException(
                                        Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, 
                                        this.GetType(), 
                                        rootTag, 
                                        xmlTagName, 
                                        currentValue, 
                                        ex, 
                                        classPropertyName, 
                                        classPropertyType);
                }
            }
		}

		public override String ToXml()
		{
			// The root element name comes from the helper; a blank name throws before anything is
			// written.
			XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhUnit));

			String nodeName = nameHelper.GetXmlClassname();
			if (string.IsNullOrWhiteSpace(nodeName))
            {
                throw new NhXmlReaderException(this.GetType(), nodeName);
            }
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb))
			{
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(nameHelper.GetXmlClassname());
				// Calls the writer overload without a helper, so that overload creates its own.
				ToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			String ret = sb.ToString();
			// A blank result is reported as null rather than an empty string.
			if (string.IsNullOrWhiteSpace(ret))
            {
                return null;
			}
			return ret;
		}

		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			// Builds a helper when none is passed, as the string overload does.
			if (nameHelper == null) 
			{
				nameHelper = new XmlNameHelper(typeof(NhUnit));
			}

			// Elements are written in a fixed order; nullable fields are omitted when null, so
			// FromXml leaves them at their defaults instead of clearing them.
			writer.WriteStartElement( "Active");
			writer.WriteValue( Active.ToString());
			writer.WriteEndElement();
			if (this.ChangeDate != null)
            {
                writer.WriteStartElement( "ChangeDate");
                // The "O" round-trip format keeps the DateTimeKind: UTC values end in "Z", which
                // FromXml turns back into UTC.
                writer.WriteValue( ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
			}
			if (this.ChangeUser != null)
            {
			    writer.WriteStartElement( "ChangeUser");
			    writer.WriteValue( ChangeUser.Value.ToString());
			    writer.WriteEndElement();
			}
			if (this.CreateDate != null)
            {
                writer.WriteStartElement( "CreateDate");
                writer.WriteValue( CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
			}
			if (this.CreateUser != null)
            {
			    writer.WriteStartElement( "CreateUser");
			    writer.WriteValue( CreateUser.Value.ToString());
			    writer.WriteEndElement();
			}
			writer.WriteStartElement( "CurrentUuid");
			writer.WriteValue( CurrentUuid.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement( "Name");
			writer.WriteValue(Name);
			writer.WriteEndElement();
			writer.WriteStartElement( "ReadOnly");
			writer.WriteValue( ReadOnly.ToString());
			writer.WriteEndElement();
			if (UnitDetailsObject != null)
			{
				// Written under the tag "UnitDetails", which FromXml matches through the helper to
				// UnitDetailsObject via its XmlName attribute.
				writer.WriteStartElement( "UnitDetails");
				UnitDetailsObject.ToXml(writer);
				writer.WriteEndElement();
			}
            // The group is written only as its GUID, taken from the loaded group if present,
            // otherwise from the stored field; the group's own properties are never serialized
            // here.
            if (this.UnitGroupGuid.HasValue)
            {
                writer.WriteStartElement("UnitGroup");
                writer.WriteValue(this.UnitGroupGuid.Value.ToString());
                writer.WriteEndElement();
            }
        }

		#endregion Methods
	}
}
