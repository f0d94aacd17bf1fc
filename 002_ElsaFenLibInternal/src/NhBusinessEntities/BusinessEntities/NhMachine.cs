/*
 * Represents a machine that sits in a parent/child tree and links to a structure, a template and
 * additional info, and converts itself to and from a flat XML form. Writing goes from ToXml() to
 * ToXml(writer), which emits scalar elements and writes each linked object only as its Guid.
 * Reading goes from FromXml(string) to FromXml(reader), which dispatches child elements by name
 * and turns a Guid-only element back into a stub object flagged for loading from the database.
 * Each reference is kept both as an object property and as a Guid backing field, and the Guid
 * properties reconcile the two, so serialization works whether or not the linked objects are
 * loaded.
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
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.NhEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities {
	/// <summary>
	/// Carries XML serializer attributes, while the hand-written reader and writer methods below
	/// use the same element names for the scalar values and the four references.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace = "http://services.example/synergia/")]
	public class NhMachine : NhBaseUuidEntity,  IParentSearchable, IActiveSearchable 
	, ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhActiveEntity 
	, ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhReadOnlyEntity 
	, ElsaFen.LibInternal.NhBusinessEntities.Interfaces.INhNameEntity 
	, ElsaFen.LibInternal.NhBusinessEntities.Interfaces.ICreateData 
	, ElsaFen.LibInternal.NhBusinessEntities.Interfaces.IChangeData 
	{
				/// <summary>
				/// Backs ReadOnly so that its setter can also update IsReadOnlyMode.
				/// </summary>
				private bool readOnly;
		/// <summary>
		/// Backing Guids for the four references; the Guid properties return these while the
		/// matching object property is null, for example when the entity was read from ids only.
		/// </summary>
		private Guid? additionalInfoGuid;
		private Guid? parentGuid;
		private Guid? structureGuid;
		private Guid? templateGuid;

        #region Extensions

        #endregion Extensions

        /// <summary>
        /// Builds the ancestor chain ordered from the root down to the direct parent, by recursing
        /// into Parent.ParentsList and appending Parent last. For root A → B → this, B's list is
        /// [A], so this returns [A, B]; a machine without a Parent yields an empty list. Each call
        /// rebuilds the list from scratch.
        /// </summary>
        [XmlIgnore]
        public virtual List<NhMachine> ParentsList{
			get
			{
				var list = new List<NhMachine>();
				if (this.Parent == null) return list;

				if (list.Count > 0) return list;

				list.AddRange(Parent.ParentsList.Except(list).ToList());

				list.Add(this.Parent);

				return list;
			}
		}

        #region Overrides
        /// <summary>
        /// Adds Template, Parent and Structure to typeElement as Guid-only elements, but only when
        /// the object itself is not loaded and its backing Guid is set; a loaded reference adds
        /// nothing here.
        /// </summary>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
			if( this.Template == null)
			{
				if(this.TemplateGuid.HasValue)
				{
					typeElement.Add(new XElement("Template",this.TemplateGuid));
				}
			}
			if( this.Parent == null)
			{
				if(this.ParentGuid.HasValue)
				{
					typeElement.Add(new XElement("Parent",this.ParentGuid));
				}
			}
			if( this.Structure == null)
			{
				if(this.StructureGuid.HasValue)
				{
					typeElement.Add(new XElement("Structure",this.StructureGuid));
				}
			}
        }
		#endregion Overrides


		#region Constructors
		/// <summary>
		/// Starts every collection as an empty list, so callers can add to them on a fresh entity
		/// without null checks.
		/// </summary>
		public NhMachine( )
		{
		    this.ActionCatalogs = new List<NhActionCatalog>();
			this.CharacteristicValueConfigs = new List<NhCharacteristicValueConfig>();
			this.DeviceMachines = new List<NhDeviceMachineMap>();
			this.ImportIncidentsStructureMachineDevices = new List<NhImportIncidentsStructureMachineDeviceMap>();
			this.MachineBearings = new List<NhMachineBearingMap>();
			this.Machines = new List<NhMachine>();
			this.Measuringpoints = new List<NhMeasuringPoint>();
			this.UserGroups = new List<NhUserGroup>();
		}
		#endregion Constructors

		#region Properties

		[XmlElement]
		[XmlName("Active")]
		public virtual bool Active { get; set; }
		[XmlElement]
		[XmlName("AlarmLevel")]
		public virtual Int16? AlarmLevel { get; set; }
		[XmlElement]
		[XmlName("ChangeDate")]
		public virtual DateTime? ChangeDate { get; set; }
		/// <summary>
		/// String view of ChangeUser: null when unset, otherwise the Guid's lowercase text. The
		/// setter ignores blank or unparsable text, so it can set a user but never clear one.
		/// </summary>
		[XmlIgnore]
    	public virtual string ChangeUserString
    	{
    		get { return !ChangeUser.HasValue ? null : ChangeUser.ToString().ToLower(); }
    		set 
    		{
				System.Guid guid;				
				if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out guid)) ChangeUser = guid;
    		}
    	}
		[XmlElement]
		[XmlName("ChangeUser")]
		public virtual Guid? ChangeUser { get; set; }
		[XmlElement]
		[XmlName("CreateDate")]
		public virtual DateTime? CreateDate { get; set; }
		/// <summary>
		/// Same rules as ChangeUserString, applied to CreateUser.
		/// </summary>
		[XmlIgnore]
    	public virtual string CreateUserString
    	{
    		get { return !CreateUser.HasValue ? null : CreateUser.ToString().ToLower(); }
    		set
    		{
				System.Guid guid;				
				if (!String.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out guid)) CreateUser = guid;
    		}
    	}
		[XmlElement]
		[XmlName("CreateUser")]
		public virtual Guid? CreateUser { get; set; }

		/// <summary>
		/// Text form of MachineDetailsObject via its ToXml/FromXml. A non-blank string is parsed
		/// into a new details object; a blank or null string clears the object.
		/// </summary>
		[XmlIgnore]
    	public virtual string MachineDetails
    	{
    		get { return this.MachineDetailsObject == null ? null : this.MachineDetailsObject.ToXml(); }
    		set 
    		{
				if (!String.IsNullOrWhiteSpace(value))
				{
					this.MachineDetailsObject = new NhMachineDetails();
					this.MachineDetailsObject.FromXml(value);
				}
				else MachineDetailsObject = null;
    		}
    	}        
        /// <summary>		
        /// nhMachineDetails
        /// </summary>
        [XmlElement("MachineDetails")]
        [XmlName("MachineDetails")]
        public virtual NhMachineDetails MachineDetailsObject { get; set; }
		[XmlElement]
		[XmlName("Name")]
		public virtual string Name{ get; set; }
		[XmlElement]
		[XmlName("ReadOnly")]
		public virtual bool ReadOnly{
			get { return this.readOnly;  }
			// Keeps IsReadOnlyMode in step with the flag on every assignment, including the one
			// made while reading XML.
			set 
			{
				this.readOnly = value;
				this.IsReadOnlyMode = this.readOnly;
			}
		}
		[XmlElement]
		[XmlName("SortOrder")]
		public virtual Int32? SortOrder { get; set; }

#endregion Properties

        #region Object Graph
        [XmlIgnore]
        public virtual IList<NhActionCatalog> ActionCatalogs { get; set; }
        /// <summary>
        /// AdditionalInfo
        /// </summary>
        [XmlIgnore]
		[XmlName("AdditionalInfo")]
		public virtual NhAdditionalInfo AdditionalInfo { get; set; }
        [XmlIgnore]
        public virtual IList<NhCharacteristicValueConfig> CharacteristicValueConfigs { get; set; }
        [XmlIgnore]
        public virtual IList<NhDeviceMachineMap> DeviceMachines { get; set; }
        [XmlIgnore]
        public virtual IList<NhImportIncidentsStructureMachineDeviceMap> ImportIncidentsStructureMachineDevices { get; set; }
        [XmlIgnore]
        public virtual IList<NhMachineBearingMap> MachineBearings { get; set; }
        [XmlIgnore]
        public virtual IList<NhMachine> Machines { get; set; }
        [XmlIgnore]
        public virtual IList<NhMeasuringPoint> Measuringpoints { get; set; }
        /// <summary>
        /// Parent
        /// </summary>
        [XmlIgnore]
		[XmlName("Parent")]
		public virtual NhMachine Parent { get; set; }
        /// <summary>
        /// Structure
        /// </summary>
        [XmlIgnore]
		[XmlName("Structure")]
		public virtual NhStructure Structure { get; set; }
        /// <summary>
        /// Template
        /// </summary>
        [XmlIgnore]
		[XmlName("Template")]
		public virtual NhTemplate Template { get; set; }
        [XmlIgnore]
        public virtual IList<NhUserGroup> UserGroups { get; set; }
        #endregion

		#region ObjectGraph Properties 

		/// <summary>
		/// Returns the loaded AdditionalInfo's CurrentUuid when present, otherwise the backing
		/// Guid. The setter always stores the backing Guid, and for a non-null value with a loaded
		/// object it also rewrites that object's CurrentUuid. Assigning null leaves the object
		/// untouched, so the getter keeps returning the object's id.
		/// </summary>
		[XmlElement("AdditionalInfo")]
		public virtual Guid? AdditionalInfoGuid 
		{ 
			get { return this.AdditionalInfo == null ? this.additionalInfoGuid : this.AdditionalInfo.CurrentUuid; }
			set 
			{
				this.additionalInfoGuid = value;
				
				if(this.AdditionalInfo != null && value.HasValue)
				{
					this.AdditionalInfo.CurrentUuid = value.Value;	
				}
			} 
		}
		/// <summary>
		/// Same reconciliation as AdditionalInfoGuid, applied to Parent. With Parent null and
		/// parentGuid set, ToXml writes that Guid; with Parent loaded, the getter ignores
		/// parentGuid.
		/// </summary>
		[XmlElement("Parent")]
		public virtual Guid? ParentGuid 
		{ 
			get { return this.Parent == null ? this.parentGuid : this.Parent.CurrentUuid; }
			set 
			{
				this.parentGuid = value;
				
				if(this.Parent != null && value.HasValue)
				{
					this.Parent.CurrentUuid = value.Value;	
				}
			} 
		}
		/// <summary>
		/// Same pattern as AdditionalInfoGuid, applied to Structure.
		/// </summary>
		[XmlElement("Structure")]
		public virtual Guid? StructureGuid 
		{ 
			get { return this.Structure == null ? this.structureGuid : this.Structure.CurrentUuid; }
			set 
			{
				this.structureGuid = value;
				
				if(this.Structure != null && value.HasValue)
				{
					this.Structure.CurrentUuid = value.Value;	
				}
			} 
		}
		/// <summary>
		/// Same pattern as AdditionalInfoGuid, applied to Template.
		/// </summary>
		[XmlElement("Template")]
		public virtual Guid? TemplateGuid 
		{ 
			get { return this.Template == null ? this.templateGuid : this.Template.CurrentUuid; }
			set 
			{
				this.templateGuid = value;
				
				if(this.Template != null && value.HasValue)
				{
					this.Template.CurrentUuid = value.Value;	
				}
			} 
		}

		#endregion

         #region ObjectComparison

        /// <summary>
        /// Copies the scalars, ids and four references from objectCopyFrom. The referenced objects
        /// become shared instances, and the child collections are left as they are.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhMachine objectCopyFrom)
        {
            this.Active = objectCopyFrom.Active;
			this.AlarmLevel = objectCopyFrom.AlarmLevel;
			this.BaseUuid = objectCopyFrom.BaseUuid;
			this.ChangeDate = objectCopyFrom.ChangeDate;
			this.ChangeUser = objectCopyFrom.ChangeUser;
			this.CreateDate = objectCopyFrom.CreateDate;
			this.CreateUser = objectCopyFrom.CreateUser;
			this.CurrentUuid = objectCopyFrom.CurrentUuid;
			// Goes through the string property, so this entity gets a details object freshly
			// parsed from the source's XML rather than the source's instance; a null source object
			// clears it here.
			this.MachineDetails = objectCopyFrom.MachineDetails;
			this.Name = objectCopyFrom.Name;
			// Uses the setter, so IsReadOnlyMode follows the copied value.
			this.ReadOnly = objectCopyFrom.ReadOnly;
			this.SortOrder = objectCopyFrom.SortOrder;
            this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
            this.Parent = objectCopyFrom.Parent;
            this.Structure = objectCopyFrom.Structure;
            this.Template = objectCopyFrom.Template;
            // Assigns the backing fields directly rather than through the Guid setters, so the
            // CurrentUuid of the shared referenced objects is not rewritten.
            this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            this.parentGuid = objectCopyFrom.parentGuid;
            this.structureGuid = objectCopyFrom.structureGuid;
            this.templateGuid = objectCopyFrom.templateGuid;
        }

        #endregion ObjectComparison
        #region Xml

        #region XmlReader
        /// <inheritdoc cref="NhBaseEntity.FromXml(String)" />
        public override void FromXml(string xml)
		{
			// Blank input leaves the entity unchanged.
			if (String.IsNullOrWhiteSpace(xml)) return;

			using (StringReader sr = new StringReader(xml))
			{
				XmlReader reader = XmlReader.Create(sr);
				// Skips the declaration, any other non-element nodes and any element named xml,
				// stopping at the first real element. The reader overload treats that element as
				// this entity's root.
				while ((!(reader.NodeType == XmlNodeType.Element)
						|| reader.LocalName.ToLower() == "xml")
						&& !(reader.EOF))
				{
					reader.Read();
				}

				this.FromXml(reader);
			}
		}


        /// <summary>
        /// Reads one entity element, starting at its start tag and returning on its matching end
        /// tag.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
        	var nameHelper = new XmlNameHelper(typeof(NhMachine));        	
            
            // A non-element position or a self-closing element leaves the entity unchanged.
            if (!(reader.NodeType == XmlNodeType.Element) || reader.IsEmptyElement)
                return;

            // rockName and rockDepth identify the root's own end tag, so nested elements cannot
            // end the loop early, such as the end tag of a child Parent element.
            string fromXmlClassType = reader.LocalName;
            string rockName = reader.LocalName;
            int rockDepth = reader.Depth;
            // These hold the last scalar being parsed, so that a failure can be reported with the
            // property name, the raw text and the target type.
            string fromXmlPropName = String.Empty;
            string fromXmlPropValue = String.Empty;
            Type fromXmlType = null;

			try
			{
				reader.Read();

				while (reader.NodeType == XmlNodeType.Whitespace)
					reader.Read();

				// handle empty node
				if(reader.HasValue)
				{
				    // Text directly inside the root is the Guid-only form that ToXml writes for
				    // references. Only CurrentUuid is set and the entity is flagged for database
				    // loading; for example, <Parent>guid</Parent> read through the Parent branch
				    // becomes a stub NhMachine with that id.
				    this.MustLoadFromDatabase = true;
					this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
					return;
				}

				while (!reader.EOF)
				{
					// Only elements that the name list does not mark as ignored are dispatched;
					// ignored elements fall to the else branch and are stepped over node by node.
					if (reader.NodeType == XmlNodeType.Element
						&& !(NhBusinessEntitiesXmlNames.NhMachineNames.Ignore(reader.LocalName))
					)
					{
						// Self-closing child elements are skipped, so the property keeps its
						// current value.
						if(reader.IsEmptyElement) 
						{
						    reader.Read();
						    continue;
					    }
						
						fromXmlClassType=reader.LocalName;
						// Each branch matches the tag through nameHelper. It either parses the
						// text with ReadElementContentAsString, which also moves past the end tag,
						// or hands the reader to a new child object's FromXml. Any tag that
						// matches no branch throws TagNotFound.
						if(nameHelper.IsProperty("Active", fromXmlClassType))
						{
							fromXmlPropName = "Active";
							fromXmlType = typeof(bool);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.Active=Boolean.Parse(fromXmlPropValue);          
						}
						else if(nameHelper.IsProperty("AdditionalInfo", fromXmlClassType))
						{
							this.AdditionalInfo = new NhAdditionalInfo();
							this.AdditionalInfo.FromXml(reader);
						}
						else if(nameHelper.IsProperty("AlarmLevel", fromXmlClassType))
						{
							fromXmlPropName = "AlarmLevel";
							fromXmlType = typeof(Int16);
							fromXmlPropValue = reader.ReadElementContentAsString();
							// Blank text yields null for the nullable numbers; non-numeric text
							// throws and is wrapped below as InvalidCast.
							this.AlarmLevel = string.IsNullOrWhiteSpace(fromXmlPropValue) ? (Int16?)null : Int16.Parse(fromXmlPropValue);
						}
						else if(nameHelper.IsProperty("BaseUuid", fromXmlClassType))
						{
							fromXmlPropName = "BaseUuid";
							fromXmlType = typeof(Guid);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.BaseUuid=Guid.Parse(fromXmlPropValue);          
						}
						else if(nameHelper.IsProperty("ChangeDate", fromXmlClassType))
						{
							fromXmlPropName = "ChangeDate";
							fromXmlType = typeof(DateTime);
							fromXmlPropValue = reader.ReadElementContentAsString();
							// Parsed with the invariant culture. Text ending in Z is converted
							// back to UTC, so a UTC time that ToXml wrote in round-trip format
							// reads back as UTC rather than as local time.
							this.ChangeDate = string.IsNullOrWhiteSpace(fromXmlPropValue) ? (DateTime?)null : DateTime.Parse(fromXmlPropValue, CultureInfo.InvariantCulture);
							
							if(fromXmlPropValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
							{
								if(this.ChangeDate.HasValue)
								{
									this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
								}
							    
							}					
						}
						else if(nameHelper.IsProperty("ChangeUser", fromXmlClassType))
						{
							fromXmlPropName = "ChangeUser";
							fromXmlType = typeof(Guid);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.ChangeUser = string.IsNullOrWhiteSpace(fromXmlPropValue) ? (Guid?)null : Guid.Parse(fromXmlPropValue);
						}
						else if(nameHelper.IsProperty("CreateDate", fromXmlClassType))
						{
							fromXmlPropName = "CreateDate";
							fromXmlType = typeof(DateTime);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.CreateDate = string.IsNullOrWhiteSpace(fromXmlPropValue) ? (DateTime?)null : DateTime.Parse(fromXmlPropValue, CultureInfo.InvariantCulture);
							
							if(fromXmlPropValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
							{
								if(this.CreateDate.HasValue)
								{
									this.CreateDate = this.CreateDate.Value.ToUniversalTime();
								}
							    
							}					
						}
						else if(nameHelper.IsProperty("CreateUser", fromXmlClassType))
						{
							fromXmlPropName = "CreateUser";
							fromXmlType = typeof(Guid);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.CreateUser = string.IsNullOrWhiteSpace(fromXmlPropValue) ? (Guid?)null : Guid.Parse(fromXmlPropValue);
						}
						else if(nameHelper.IsProperty("CurrentUuid", fromXmlClassType))
						{
							fromXmlPropName = "CurrentUuid";
							fromXmlType = typeof(Guid);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.CurrentUuid=Guid.Parse(fromXmlPropValue);          
						}
						else if(nameHelper.IsProperty("MachineDetailsObject", fromXmlClassType))
						{
                            this.MachineDetailsObject = new NhMachineDetails();
                            this.MachineDetailsObject.FromXml(reader);
						}
						else if(nameHelper.IsProperty("Name", fromXmlClassType))
						{
							fromXmlPropName = "Name";
							fromXmlType = typeof(string);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.Name=fromXmlPropValue;
						}
						else if(nameHelper.IsProperty("Parent", fromXmlClassType))
						{
							// A nested Parent is parsed recursively; in the Guid-only form it
							// becomes a stub machine with MustLoadFromDatabase set. The reader is
							// left on that element's end tag, which the else branch then steps
							// over.
							this.Parent = new NhMachine();
							this.Parent.FromXml(reader);
						}
						else if(nameHelper.IsProperty("ReadOnly", fromXmlClassType))
						{
							fromXmlPropName = "ReadOnly";
							fromXmlType = typeof(bool);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.ReadOnly=Boolean.Parse(fromXmlPropValue);          
						}
						else if(nameHelper.IsProperty("SortOrder", fromXmlClassType))
						{
							fromXmlPropName = "SortOrder";
							fromXmlType = typeof(Int32);
							fromXmlPropValue = reader.ReadElementContentAsString();
							this.SortOrder = string.IsNullOrWhiteSpace(fromXmlPropValue) ? (Int32?)null : Int32.Parse(fromXmlPropValue);
						}
						else if(nameHelper.IsProperty("Structure", fromXmlClassType))
						{
							this.Structure = new NhStructure();
							this.Structure.FromXml(reader);
						}
						else if(nameHelper.IsProperty("Template", fromXmlClassType))
						{
							this.Template = new NhTemplate();
							this.Template.FromXml(reader);
						}
						else
						{
							// unknown tag
							throw new Exceptions.NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), rockName, fromXmlClassType, "", null, "", null);
						}                      
						// done with valid tags
					}
					else
					{
						// Returning only on the root's own end tag leaves the reader positioned on
						// it for the caller.
						if (reader.NodeType == XmlNodeType.EndElement
							&& reader.LocalName == rockName
							&& reader.Depth == rockDepth) return;  // end of tag

						// Running out of input before that end tag is an error, which the catch
						// below wraps.
						if (reader.EOF) throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhMachine reached.");

						// not a begin tag so ignore
						reader.Read();
					}

				}     // end of while

			}
			catch (Exception e)
			{
				// Reader exceptions, including those raised by nested objects, pass through
				// unchanged. Everything else is wrapped as InvalidCast with the last property
				// context.
				if (e is Exceptions.NhXmlReaderException) throw;
					
				throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), rockName, fromXmlClassType, fromXmlPropValue, e, fromXmlPropName, fromXmlType);
			}

        }        

        #endregion XmlReader

        #region XmlWriter      
        /// <summary>
        /// Produces a standalone document: an xml declaration, a root element named by nameHelper,
        /// and the child elements written by ToXml(writer).
        /// </summary>
        public override string ToXml()
        {			
			var nameHelper = new XmlNameHelper(typeof(NhMachine));        	        	
        	var xmlClassName = nameHelper.GetXmlClassname();
			
			if(String.IsNullOrWhiteSpace(xmlClassName))
			{
				// A type without an XML class name cannot be written.
				throw new NhXmlReaderException(GetType(), xmlClassName);
			}

			StringBuilder sb = new StringBuilder();				
			using (XmlWriter writer = XmlWriter.Create(sb))
			{				
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
				writer.WriteStartElement(nameHelper.GetXmlClassname());				
				this.ToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}        
			string xml = sb.ToString();
			
			// Blank output is returned as null.
			return String.IsNullOrWhiteSpace(xml) ? null : xml;
        }


        /// <summary>
        /// Writes the child elements in a fixed order. Nullable values and unset references are
        /// omitted, and references are written only as their Guid, which FromXml turns back into
        /// stub objects.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
			if(nameHelper == null) nameHelper = new XmlNameHelper(typeof(NhMachine));                                	
			          
				// Booleans are written as True or False, which Boolean.Parse in FromXml accepts.
				writer.WriteStartElement("Active"); 
				writer.WriteValue(this.Active.ToString()); 
				writer.WriteEndElement();     
			
				if(this.AdditionalInfoGuid.HasValue)
				{
					writer.WriteStartElement("AdditionalInfo"); 
					writer.WriteValue(this.AdditionalInfoGuid.Value.ToString()); 
					writer.WriteEndElement();     
				}      
			
				if(this.AlarmLevel.HasValue)
				{
					writer.WriteStartElement("AlarmLevel"); 
					writer.WriteValue(this.AlarmLevel.Value.ToString()); 
					writer.WriteEndElement();     
				}      
			
				writer.WriteStartElement("BaseUuid"); 
				writer.WriteValue(this.BaseUuid.ToString()); 
				writer.WriteEndElement();     
			
				if(this.ChangeDate.HasValue)
				{
					writer.WriteStartElement("ChangeDate"); 
					// Round-trip format O keeps the DateTime kind; a UTC value ends in Z, which
					// FromXml uses to restore UTC.
					writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture)); 
					writer.WriteEndElement();     
				}      
			
				if(this.ChangeUser.HasValue)
				{
					writer.WriteStartElement("ChangeUser"); 
					writer.WriteValue(this.ChangeUser.Value.ToString()); 
					writer.WriteEndElement();     
				}      
			
				if(this.CreateDate.HasValue)
				{
					writer.WriteStartElement("CreateDate"); 
					writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture)); 
					writer.WriteEndElement();     
				}      
			
				if(this.CreateUser.HasValue)
				{
					writer.WriteStartElement("CreateUser"); 
					writer.WriteValue(this.CreateUser.Value.ToString()); 
					writer.WriteEndElement();     
				}      
			
				writer.WriteStartElement("CurrentUuid"); 
				writer.WriteValue(this.CurrentUuid.ToString()); 
				writer.WriteEndElement();            
				// The details are written as nested elements inside a MachineDetails wrapper
				// rather than as Guid text.
				if (this.MachineDetailsObject != null)
			    {
			        writer.WriteStartElement("MachineDetails");
                    this.MachineDetailsObject.ToXml(writer);
			        writer.WriteEndElement();
			    }                
			
				writer.WriteStartElement("Name"); 
				writer.WriteValue(this.Name); 
				writer.WriteEndElement();     
			
				// Uses ParentGuid, so a Guid-only parent is still written when Parent is not
				// loaded.
				if(this.ParentGuid.HasValue)
				{
					writer.WriteStartElement("Parent"); 
					writer.WriteValue(this.ParentGuid.Value.ToString()); 
					writer.WriteEndElement();     
				}      
			
				writer.WriteStartElement("ReadOnly"); 
				writer.WriteValue(this.ReadOnly.ToString()); 
				writer.WriteEndElement();     
			
				if(this.StructureGuid.HasValue)
				{
					writer.WriteStartElement("Structure"); 
					writer.WriteValue(this.StructureGuid.Value.ToString()); 
					writer.WriteEndElement();     
				}      
			
				if(this.TemplateGuid.HasValue)
				{
					writer.WriteStartElement("Template"); 
					writer.WriteValue(this.TemplateGuid.Value.ToString()); 
					writer.WriteEndElement();     
				}      
			           
        }
 
        #endregion XmlWriter
        #endregion Xml
    }
}
//Ende Klasse
