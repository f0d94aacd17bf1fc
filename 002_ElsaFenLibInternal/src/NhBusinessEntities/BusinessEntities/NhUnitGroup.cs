/*
 * Serializes a unit group entity to and from XML and copies it between instances. ToXml() writes
 * an xml processing instruction and a root element whose name comes from XmlNameHelper, and
 * ToXml(writer) fills that root with one child element per property. FromXml(string) skips to the
 * first element not named "xml" and passes the reader to FromXml(XmlReader). That method either
 * treats bare Guid text as a reference to load from the database, or reads the child elements back
 * into properties. The unit type is held either as a loaded NhUnitType object or only as a Guid,
 * and UnitTypeGuid bridges the two.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;


namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	[Serializable]
	[XmlType(Namespace = "http://services.example/synergia/")]
	public class NhUnitGroup: NhCurrentUuidEntity, INhActiveEntity, INhReadOnlyEntity, ICreateData, IChangeData
	{
		#region fields
		
		/// <summary>
		/// Backing field for ReadOnly; assigning through the property also keeps IsReadOnlyMode in
		/// step.
		/// </summary>
		private bool readOnly;
		#endregion

		#region stored private fields for guid only references
		
		/// <summary>
		/// Unit type Guid kept for when no NhUnitType object is loaded; UnitTypeGuid returns it
		/// only while UnitType is null.
		/// </summary>
		private Guid? unitTypeGuid;
		
		#endregion 

		#region methods
		/// <summary>
		/// Adds a UnitType element carrying the stored Guid, but only when no UnitType object is
		/// set and a Guid is known.
		/// </summary>
		public override void SetGuidOnlyReferences(XElement typeElement)
		{
			if (UnitType == null)
			{
				if (UnitTypeGuid.HasValue)
				{
					typeElement.Add(new XElement("UnitType", UnitTypeGuid));
				}
			}
		}
		#endregion 
		
		#region construction, descruction, etc.
		    public NhUnitGroup()
        {
            // Units starts as an empty list so callers can add to it without a null check; neither
            // XML method nor CopyPropertiesFrom touches it.
            Units = new List<NhUnit>();
        }
		#endregion 

		#region public properties
		
		[XmlElement()]
		[XmlName("Active")]
		public virtual bool Active { get; set; }
				
		
		[XmlElement()]
		[XmlName("ChangeDate")]
		public virtual DateTime? ChangeDate { get; set; }
				
		/// <summary>
		/// The getter yields the ChangeUser Guid as lower-case text, or null. The setter ignores
		/// blank or unparsable text, so setting "abc" keeps the previous ChangeUser rather than
		/// clearing it.
		/// </summary>
		[XmlIgnore]
		public virtual string ChangeUserString
		{
		   get 
		   {
		       if (!ChangeUser.HasValue)
		           return null;
		       return ChangeUser.Value.ToString().ToLower();
		   }
		   set
		   {
		       Guid result; 
		       if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out result))
               ChangeUser = result;
		   }
		}
		
		[XmlElement()]
		[XmlName("ChangeUser")]
		public virtual Guid? ChangeUser { get; set; }
		
		[XmlElement()]
		[XmlName("CreateDate")]
		public virtual DateTime? CreateDate { get; set; }
				
		/// <summary>
		/// Behaves like ChangeUserString but for CreateUser; null or invalid input never resets
		/// CreateUser.
		/// </summary>
		[XmlIgnore]
		public virtual string CreateUserString
		{
		   get 
		   {
		       if (!CreateUser.HasValue)
		           return null;
		       return CreateUser.Value.ToString().ToLower();
		   }
		   set
		   {
		       Guid result; 
		       if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out result))
               CreateUser = result;
		   }
		}
		
		[XmlElement()]
		[XmlName("CreateUser")]
		public virtual Guid? CreateUser { get; set; }
		
		
		[XmlElement()]
		[XmlName("ReadOnly")]
		public virtual bool ReadOnly
		{
			get 
			{ 
				return readOnly; 
			}
			set
			{
				readOnly = value;
				IsReadOnlyMode = readOnly;
			}
		}
		
				
		/// <summary>
		/// String view of the details: the getter serializes UnitGroupDetailsObject, and the setter
		/// builds a fresh details object from the text. Blank or null text sets the details to
		/// null.
		/// </summary>
		[XmlIgnore]
		public virtual string UnitGroupDetails
		{
		   get 
		   {
		       if (UnitGroupDetailsObject == null)
		           return null;
		       return UnitGroupDetailsObject.ToXml();
		   }
		   set
		   {
		       if (!string.IsNullOrWhiteSpace(value))
		       {
		           UnitGroupDetailsObject = new NhUnitGroupDetails();
		           UnitGroupDetailsObject.FromXml(value);
		       }
		       else
		       {
		           UnitGroupDetailsObject = null;
		       }
		   }
		}
		
		
		[XmlElement("UnitGroupDetails")]
		[XmlName("UnitGroupDetails")]
		public virtual NhUnitGroupDetails UnitGroupDetailsObject { get; set; }
		
		
		[XmlIgnore]
		
		public virtual IList<NhUnit> Units { get; set; }
		
        
        [XmlIgnore]
		[XmlName("UnitType")]
		public virtual NhUnitType UnitType { get; set; }
		
		/// <summary>
		/// The getter prefers the loaded UnitType's CurrentUuid over the stored field.
		/// </summary>
		[XmlElement("UnitType")]
		
		public virtual Guid? UnitTypeGuid
		{
			get 
			{
				if (UnitType != null)
				    return UnitType.CurrentUuid;
				return unitTypeGuid;
			}
			set
			{
				// The value is always stored in the field; when a UnitType is loaded and the value
				// is non-null, that object's CurrentUuid is overwritten too. For example, with
				// UnitType null, setting G makes the getter return G. After a UnitType with id H
				// is assigned, it returns H while the field still holds G.
				unitTypeGuid = value;
				if (UnitType != null && value.HasValue)
				    UnitType.CurrentUuid = value.Value;
			}
		}
		#endregion 
		
		#region public methods
		/// <summary>
		/// Copies by value except UnitType, which shares the same reference; details are copied
		/// through their XML form, so a new details object results. The Guid-only unit type field
		/// is copied too; Units are not.
		/// </summary>
		public virtual void CopyPropertiesFrom(NhUnitGroup objectCopyFrom)
		{
			Active = objectCopyFrom.Active;
			ChangeDate = objectCopyFrom.ChangeDate;
			
			ChangeUser = objectCopyFrom.ChangeUser;
			CreateDate = objectCopyFrom.CreateDate;
			CreateUser = objectCopyFrom.CreateUser;
			CurrentUuid = objectCopyFrom.CurrentUuid;
			
			// Assigned through the property so IsReadOnlyMode follows as well.
			ReadOnly = objectCopyFrom.ReadOnly;
			// Round-trips through XML, giving a separate details object; null source details stay
			// null because the setter treats null text as blank.
			UnitGroupDetails = objectCopyFrom.UnitGroupDetails;
			UnitType = objectCopyFrom.UnitType;
			// Copied to the field directly, so the shared UnitType's CurrentUuid is not
			// overwritten the way the UnitTypeGuid setter would.
			unitTypeGuid = objectCopyFrom.unitTypeGuid;
		}
		#endregion 
		
		#region overrides
		/// <summary>
		/// Blank input returns without changing any property.
		/// </summary>
		public override void FromXml(string xml)
		{
		    if (string.IsNullOrWhiteSpace(xml))
		        return;
		        
			using(var stringReader = new StringReader(xml))
			{
				var xmlReader = XmlReader.Create(stringReader);
				// Advances until the reader sits on an element whose name is not "xml"
				// (case-insensitive), or reaches the end.
				while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && (!xmlReader.EOF))
					xmlReader.Read();
				FromXml(xmlReader);				
			}
		}
		
		public override void FromXml(XmlReader reader) 
		{
			var helper = new XmlNameHelper(typeof(NhUnitGroup));			
		
			// Expects the reader on the class start element; an empty element or a non-element
			// position leaves the object unchanged.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				var actualTypeNodeName = reader.LocalName; 
				var value = string.Empty; 
				var classStartName = reader.LocalName;
				var propertyName = string.Empty;
				Type propertyType = null;

				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace)
						reader.Read();
				
					// Text directly inside the start element is a bare Guid reference: it sets
					// CurrentUuid, flags the entity for loading from the database and returns
					// without reading properties.
					if (reader.HasValue)
					{
						MustLoadFromDatabase = true;
						CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}
					
					while (!reader.EOF)
					{
						// Elements on the ignore list fall through to the else branch, which steps
						// over them one node at a time.
						if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhUnitGroupNames.Ignore(reader.LocalName))
                        {
                            if (!reader.IsEmptyElement)
                            {
                                actualTypeNodeName = reader.LocalName;
                                
                                // IsProperty matches the XML node name against each property name.
                                // ReadElementContentAsString consumes the whole element and leaves
                                // the reader on the next node, so no extra Read is needed in these
                                // branches.
                                if (helper.IsProperty("Active", actualTypeNodeName))
                                {
                                    propertyName = "Active";
                                    propertyType = typeof(bool); 
                                    value = reader.ReadElementContentAsString();
                                    // bool.Parse accepts the "True"/"False" text ToXml writes, in
                                    // any case; other text throws and is wrapped as InvalidCast
                                    // below.
                                    Active = bool.Parse(value);
                                }
                                else if (helper.IsProperty("ChangeDate", actualTypeNodeName))
                                {
                                    propertyName = "ChangeDate";
                                    propertyType = typeof(DateTime); 
                                    value = reader.ReadElementContentAsString();
                                    // Blank text clears the date; non-blank text is parsed with
                                    // the invariant culture.
                                    ChangeDate = !string.IsNullOrWhiteSpace(value) ? (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture) : null;
                                    
                                    // A value written from a UTC DateTime in "O" format ends in
                                    // "Z". Parse returns it as local time, and ToUniversalTime
                                    // turns it back into UTC.
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && ChangeDate != null)
                                        ChangeDate = ChangeDate.Value.ToUniversalTime();
                                }
                                else if (helper.IsProperty("ChangeUser", actualTypeNodeName))
                                {
                                    propertyName = "ChangeUser";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    ChangeUser = !string.IsNullOrWhiteSpace(value) ? (Guid?)Guid.Parse(value) : null;
                                }
                                else if (helper.IsProperty("CreateDate", actualTypeNodeName))
                                {
                                    propertyName = "CreateDate";
                                    propertyType = typeof(DateTime); 
                                    value = reader.ReadElementContentAsString();
                                    CreateDate = !string.IsNullOrWhiteSpace(value) ? (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture) : null;
                                    
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && CreateDate != null)
                                        CreateDate = CreateDate.Value.ToUniversalTime();
                                }
                                else if (helper.IsProperty("CreateUser", actualTypeNodeName))
                                {
                                    propertyName = "CreateUser";
                                    propertyType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    CreateUser = !string.IsNullOrWhiteSpace(value) ? (Guid?)Guid.Parse(value) : null;
                                }
                                else if (helper.IsProperty("CurrentUuid", actualTypeNodeName))
                                {
                                    propertyName = "CurrentUuid";
                                    propertyType = typeof(Guid); 
                                    value = reader.ReadElementContentAsString();
                                    // CurrentUuid has no null case: blank or malformed text throws
                                    // and is reported as InvalidCast.
                                    CurrentUuid = Guid.Parse(value);
                                }
                                else if (helper.IsProperty("ReadOnly", actualTypeNodeName))
                                {
                                    propertyName = "ReadOnly";
                                    propertyType = typeof(bool); 
                                    value = reader.ReadElementContentAsString();
                                    ReadOnly = bool.Parse(value);
                                }
                                else if (helper.IsProperty("UnitGroupDetailsObject", actualTypeNodeName))
                                {
                                    // The nested reader consumes its own element; the details
                                    // arrive inside a UnitGroupDetails wrapper written by ToXml.
                                    UnitGroupDetailsObject = new NhUnitGroupDetails();
                                    UnitGroupDetailsObject.FromXml(reader);
                                }
                                else if (helper.IsProperty("UnitType", actualTypeNodeName))
                                {
                                    // ToXml writes this element as Guid text only;
                                    // NhUnitType.FromXml receives the reader at that element, and
                                    // afterwards UnitTypeGuid returns the object's CurrentUuid.
                                    UnitType = new NhUnitType();
                                    UnitType.FromXml(reader);
                                }
                                else
                                {
                                    // An unknown element that is not ignored aborts reading with
                                    // TagNotFound, which the catch below rethrows unchanged.
                                    throw new NhXmlReaderException(ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), classStartName, actualTypeNodeName, "", null, "", null);
                                }
                            }
                            else
                            {
                                // An empty element such as <ChangeDate/> is skipped and leaves its
                                // property as it was.
                                reader.Read();	
                            }
                        }
                        else
                        {
                            // Reading ends at the end tag that carries the start element's name.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == classStartName)
                                break; // EndElement of own class.
                            
                            if (reader.EOF)
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhUnitGroup reached.");
                            
                            reader.Read(); 
                        }
						
					}
					
				}
				catch (Exception ex)
				{
				    // Other failures, such as parse errors, are wrapped as InvalidCast along with
				    // the last property name, type and raw text for diagnosis.
				    if (ex is NhXmlReaderException)
				        throw;
				    
					throw new NhXmlReaderException(ElsaFen.LibInternal.Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), classStartName, actualTypeNodeName, value, ex, propertyName, propertyType);
				}
			}
			
		}
		
		public override string ToXml()
		{		
			var helper = new XmlNameHelper(typeof(NhUnitGroup));
			var className = helper.GetXmlClassname();
			
			// A missing XML class name makes the root element impossible to name, so serialization
			// stops with an exception.
			if (string.IsNullOrWhiteSpace(className))
				throw new NhXmlReaderException(GetType(), className);
			
			var sb = new StringBuilder();
	
			using(var writer = XmlWriter.Create(sb))
			{
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(helper.GetXmlClassname());
				ToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
			
    		var result = sb.ToString();
    		
    		// An empty result is returned as null rather than as an empty string.
    		if (string.IsNullOrWhiteSpace(result))
    			return null; 
    		
			return result;
		}
			
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
		    if (nameHelper == null)
		        nameHelper = new XmlNameHelper(typeof(NhUnitGroup));

			// Active, CurrentUuid and ReadOnly are always written, while nullable values are
			// written only when set. When FromXml reads such a document, an absent element leaves
			// the matching property untouched.
			writer.WriteStartElement("Active");
			writer.WriteValue(Active.ToString());
			writer.WriteEndElement();
			if (ChangeDate != null)
			{
				writer.WriteStartElement("ChangeDate");
				// The round-trip "O" format keeps the offset or "Z" marker that FromXml uses to
				// restore UTC values.
				writer.WriteValue(ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}
		
			if (ChangeUser != null)
			{
				writer.WriteStartElement("ChangeUser");
				writer.WriteValue(ChangeUser.Value.ToString());
				writer.WriteEndElement();
			}
			if (CreateDate != null)
			{
				writer.WriteStartElement("CreateDate");
				writer.WriteValue(CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
				writer.WriteEndElement();
			}
		
			if (CreateUser != null)
			{
				writer.WriteStartElement("CreateUser");
				writer.WriteValue(CreateUser.Value.ToString());
				writer.WriteEndElement();
			}
			writer.WriteStartElement("CurrentUuid");
			writer.WriteValue(CurrentUuid.ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("ReadOnly");
			writer.WriteValue(ReadOnly.ToString());
			writer.WriteEndElement();
			if (UnitGroupDetailsObject != null)
			{
				writer.WriteStartElement("UnitGroupDetails");
				UnitGroupDetailsObject.ToXml(writer);
				writer.WriteEndElement();
			}
	
			// The unit type is written only as a Guid, taken from the loaded object or from the
			// stored field, never as a full object.
			if (UnitTypeGuid != null)
			{
				writer.WriteStartElement("UnitType");
    			writer.WriteValue(UnitTypeGuid.Value.ToString());
				writer.WriteEndElement();
			}
		}
		#endregion 
	}
}
