namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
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
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.NhEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
    using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
    using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

    /// <summary>
    /// This class defines the NhStructure bean
    /// </summary>
    [Serializable]
    [XmlTypeAttribute(Namespace="http://industrial-services.example/synergia/")]
    public class NhStructure : NhBaseUuidEntity, IParentSearchable, IActiveSearchable, INhActiveEntity, INhReadOnlyEntity, INhNameEntity, ICreateData, IChangeData
    {
        private bool readOnly;

        /// <summary>
        /// Fields needed for deserialization
        /// </summary>
        private Guid? additionalInfoGuid;

        private Guid? parentGuid;
        #region GetParents

        [XmlIgnore]
        public virtual List<NhStructure> ParentsList
        {
            get
            {
                List<NhStructure> newList = new List<NhStructure>();

                if (Parent == null)
                {
                    return newList;
                }
                else if (newList.Count > 0)
                {
                    return newList;
                }
                else
                {
                    // The ancestor list is rebuilt on every call by walking up recursively,
                    // ordered root first and direct parent last. For root A, child B and
                    // grandchild C, C.ParentsList is [A, B]; a root returns an empty list.
                    newList.AddRange(Parent.ParentsList.Except(newList).ToList());
                    newList.Add(Parent);
                    return newList;
                }
            }
        }
        #endregion
        #region GUID only references

        /// <summary>
        /// Is defined to set Guid only references to a data type of NhStructure. This means that a reference to NhStructure should be stored by its Guid 
        /// without the relevant data type it self included. To achieve a conversion from the memory data object to its XML representation all the references of 
        /// NhStructure must be removed. This is done by creating a guid reference, which is a XmlElement that holds the Guid value of the corresponding object,
        /// and remove the reference to the object.
        /// This method is used from the BusinessEntitiesWriter as well as from the DiffObject creation in the interface specification
        /// </summary>
        /// <param name="typeElement">the XmlElement that represents the member variable of Parent. The Parent must be
        /// added to this element with the add method if it is set.</param>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {

            if (this.Parent == null)
            {
                // if the Guid of the Parent is set create a reference to the Parent object
                if (this.ParentGuid != null)
                {
                    // The Parent element is added only when no Parent object is attached and a
                    // Guid is known. A node without either gets no Parent element at all.
                    typeElement.Add(new XElement("Parent", this.ParentGuid));
                }
            }
        } 
        #endregion
        public NhStructure()
        {
            // Every collection starts empty, so a new node never has a null child list before
            // mapping fills it.
            ActionCatalogs = new List<NhActionCatalog>();
            Devices = new List<NhDevice>();
            ImportIncidentsStructureMachineDevices = new List<NhImportIncidentsStructureMachineDeviceMap>();
            Machines = new List<NhMachine>();
            Structures = new List<NhStructure>();
            UserGroups = new List<NhUserGroup>();
        }

        
        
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
        /// This property SHOULD be only used for serialization mapping
        /// </summary>
        [XmlIgnore]
        public virtual string ChangeUserString
        {
            // The Guid is given in lower-case text form for mapping; no user gives null.
            get { return ChangeUser.HasValue ? ChangeUser.Value.ToString().ToLower() : null; }
            set
            {
                Guid guidOut;
                // Blank or unparsable text is ignored and leaves the previous ChangeUser in place.
                // It does not reset the value to null.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out guidOut))
                {
                    ChangeUser = guidOut;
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
        /// This property SHOULD be only used for serialization mapping
        /// </summary>
        [XmlIgnore]
        public virtual string CreateUserString
        {
            get { return CreateUser.HasValue ? CreateUser.Value.ToString().ToLower() : null; }
            set
            {
                Guid guidOut;
                // As with ChangeUserString, invalid or blank text leaves CreateUser unchanged.
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out guidOut))
                {
                    CreateUser = guidOut;
                }
            }
        }

        [XmlElement]
        [XmlName("CreateUser")]
        public virtual Guid? CreateUser { get; set; }
        [XmlElement]
        [XmlName("Name")]
        public virtual string Name { get; set; }
        [XmlElement]
        [XmlName("ReadOnly")]
        public virtual bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;

                // Setting ReadOnly also switches IsReadOnlyMode, so the two always hold the same
                // value after any assignment through this property.
                IsReadOnlyMode = readOnly;
            }
        }
        [XmlElement]
        [XmlName("SortOrder")]
        public virtual int? SortOrder { get; set; }
        /// <summary>
        /// This property SHOULD be only used for serialization mapping
        /// </summary>
        [XmlIgnore]
        public virtual string StructureDetails
        {
            get
            {
                if (StructureDetailsObject == null)
                {
                    return null;
                }

                return StructureDetailsObject.ToXml();
            }
            set
            {
                // Blank or whitespace text clears the details. Any other text is parsed into a
                // fresh object, replacing the old one.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    StructureDetailsObject = new NhStructureDetails();
                    StructureDetailsObject.FromXml(value);
                }
                else
                {
                    StructureDetailsObject = null;
                }
            }
        }

        [XmlElement("StructureDetails")]
        [XmlName("StructureDetails")]
        public virtual NhStructureDetails StructureDetailsObject { get; set; }
        [XmlElement]
        [XmlName("TreeIcon")]
        public virtual int TreeIcon { get; set; }
        [XmlIgnore]
        public virtual IList<NhActionCatalog> ActionCatalogs { get; set; }
        [XmlIgnore]
        [XmlName("AdditionalInfo")]
        public virtual NhAdditionalInfo AdditionalInfo { get; set; }
        /// <summary>
        /// This property SHOULD be only used for serialization mapping
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual Guid? AdditionalInfoGuid
        {
            // The AdditionalInfo link follows the same rule as ParentGuid: a loaded object's
            // CurrentUuid has priority over the stored Guid.
            get { return AdditionalInfo == null ? additionalInfoGuid : AdditionalInfo.CurrentUuid; }
            set
            {
                additionalInfoGuid = value;
                // A loaded AdditionalInfo gets its CurrentUuid overwritten when a value is
                // assigned; a null assignment leaves it untouched.
                if (AdditionalInfo != null && value.HasValue)
                {
                    AdditionalInfo.CurrentUuid = value.Value;
                }
            }
        }
        [XmlIgnore]
        public virtual IList<NhDevice> Devices { get; set; }
        [XmlIgnore]
        public virtual IList<NhImportIncidentsStructureMachineDeviceMap> ImportIncidentsStructureMachineDevices { get; set; }
        [XmlIgnore]
        public virtual IList<NhMachine> Machines { get; set; }
        [XmlIgnore]
        [XmlName("Parent")]
        public virtual NhStructure Parent { get; set; }
        /// <summary>
        /// This property SHOULD be only used for serialization mapping
        /// </summary>
        [XmlElement("Parent")]
        public virtual Guid? ParentGuid
        {
            // If Parent is loaded its CurrentUuid wins; otherwise the Guid kept from
            // deserialization is returned. This lets a placeholder parent still be written as a
            // reference.
            get { return Parent == null ? parentGuid : Parent.CurrentUuid; }
            set
            {
                parentGuid = value;
                // The setter also renames a loaded Parent by overwriting its CurrentUuid, so
                // assigning this value changes the parent object, not only the link.
                if (Parent != null && value.HasValue)
                {
                    Parent.CurrentUuid = value.Value;
                }
            }
        }

        [XmlIgnore]
        public virtual IList<NhStructure> Structures { get; set; }

        [XmlIgnore]
        public virtual IList<NhUserGroup> UserGroups { get; set; }

        /// <summary>
        /// Copies all properties of a NhStructure object except the GUID, so
        /// GUID stays unchanged if needed.
        /// </summary>
        /// <param name="objectCopyFrom">The data saved in this entity
        /// will be applied to the current object</param>
        public virtual void CopyPropertiesFrom(NhStructure objectCopyFrom)
        {
            this.Active = objectCopyFrom.Active;
            this.AlarmLevel = objectCopyFrom.AlarmLevel;
            // BaseUuid and CurrentUuid are both taken from the source, so after the copy this node
            // carries the source's identifiers.
            this.BaseUuid = objectCopyFrom.BaseUuid;
            this.ChangeDate = objectCopyFrom.ChangeDate;
            this.ChangeUser = objectCopyFrom.ChangeUser;
            this.CreateDate = objectCopyFrom.CreateDate;
            this.CreateUser = objectCopyFrom.CreateUser;
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.Name = objectCopyFrom.Name;
            this.ReadOnly = objectCopyFrom.ReadOnly;
            this.SortOrder = objectCopyFrom.SortOrder;
            // Details are copied through their XML string, and the setter builds a new
            // NhStructureDetails from it, so the two nodes do not share a details object.
            // AdditionalInfo and Parent below are copied as references and stay shared.
            this.StructureDetails = objectCopyFrom.StructureDetails;
            this.TreeIcon = objectCopyFrom.TreeIcon;
            this.AdditionalInfo = objectCopyFrom.AdditionalInfo;
            this.Parent = objectCopyFrom.Parent;
            this.additionalInfoGuid = objectCopyFrom.additionalInfoGuid;
            this.parentGuid = objectCopyFrom.parentGuid;
        }

        /// <summary>
        /// This method helps to deserialize an XML string that is describing the XML object 
        /// </summary>
        /// <param name="xml">String object with description of an XML element</param>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Skips the declaration, comments and whitespace until the first real element. A
                // processing instruction named "xml" is also passed over, so the reader is left on
                // the class element that FromXml(XmlReader) expects.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }

                FromXml(reader);
            }
        }

        /// <summary>
        /// This method helps to deserialize an XML reader that is currently reading the XML object 
        /// </summary>
        /// <param name="reader">XML reader object of an XML element</param>
        public override void FromXml(XmlReader reader)
        {
            // The helper maps XML tag names to property names, so IsProperty also accepts the
            // mapped names, not just the literal text.
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhStructure));

            // first check if we are on a element node
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string runProperty = reader.LocalName;
                string value = string.Empty;
                string lastNode = reader.LocalName;
                int lastNodeDepth = reader.Depth;
                string variableType = string.Empty;
                Type dataType = null;

                try
                {
                    // go to next node, to read more
                    reader.Read();

                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // A start tag followed directly by text is a Guid-only reference, as written
                    // for Parent by ToXml. The entity keeps only CurrentUuid and is flagged
                    // MustLoadFromDatabase so the rest is loaded later. Text that is not a Guid
                    // makes Guid.Parse throw, and the catch below wraps that as InvalidCast.
                    if (reader.HasValue)
                    {
                        // If so, this is an empty entity, and needs to get data later
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());

                        return;
                    }

                    while (!reader.EOF)
                    {
                        // Tags in the ignore set are stepped over one node at a time. Self-closing
                        // elements are also just read past, so they leave the property at its
                        // current value rather than clearing it.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhStructureNames.Ignore(reader.LocalName))
                        {
                            // check if node has a subnode or has a inner text (value)
                            if (!reader.IsEmptyElement)
                            {
                                runProperty = reader.LocalName;

                                if (nameHelper.IsProperty("Active", runProperty))
                                {
                                    variableType = "Active";
                                    dataType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    this.Active = bool.Parse(value);
                                }
                                else if (nameHelper.IsProperty("AdditionalInfo", runProperty))
                                {
                                    this.AdditionalInfo = new NhAdditionalInfo();
                                    this.AdditionalInfo.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("AlarmLevel", runProperty))
                                {
                                    variableType = "AlarmLevel";
                                    dataType = typeof(short);
                                    value = reader.ReadElementContentAsString();
                                    // An empty AlarmLevel element reads as null. A number outside
                                    // the short range makes short.Parse throw, and that is wrapped
                                    // as InvalidCast.
                                    this.AlarmLevel = string.IsNullOrWhiteSpace(value) ? null : (short?)short.Parse(value);
                                }
                                else if (nameHelper.IsProperty("BaseUuid", runProperty))
                                {
                                    variableType = "BaseUuid";
                                    dataType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    // BaseUuid and CurrentUuid are required Guids; empty text here
                                    // throws rather than yielding an empty Guid.
                                    this.BaseUuid = Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("ChangeDate", runProperty))
                                {
                                    variableType = "ChangeDate";
                                    dataType = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();

                                    this.ChangeDate = string.IsNullOrWhiteSpace(value) ? null : (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture);

                                    // DateTime.Parse turns a trailing "Z" into local time.
                                    // Converting back restores a UTC value, so a date written with
                                    // the "O" format below comes back with the same instant and
                                    // Kind.
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.ChangeDate != null)
                                    {
                                        this.ChangeDate = this.ChangeDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (nameHelper.IsProperty("ChangeUser", runProperty))
                                {
                                    variableType = "ChangeUser";
                                    dataType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();

                                    this.ChangeUser = string.IsNullOrWhiteSpace(value) ? null : (Guid?)Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("CreateDate", runProperty))
                                {
                                    variableType = "CreateDate";
                                    dataType = typeof(DateTime);
                                    value = reader.ReadElementContentAsString();

                                    this.CreateDate = string.IsNullOrWhiteSpace(value) ? null : (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture);

                                    // The same UTC restoration as for ChangeDate applies here.
                                    if (value.EndsWith("Z", StringComparison.OrdinalIgnoreCase) && this.CreateDate != null)
                                    {
                                        this.CreateDate = this.CreateDate.Value.ToUniversalTime();
                                    }
                                }
                                else if (nameHelper.IsProperty("CreateUser", runProperty))
                                {
                                    variableType = "CreateUser";
                                    dataType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();

                                    this.CreateUser = string.IsNullOrWhiteSpace(value) ? null : (Guid?)Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", runProperty))
                                {
                                    variableType = "CurrentUuid";
                                    dataType = typeof(Guid);
                                    value = reader.ReadElementContentAsString();
                                    this.CurrentUuid = Guid.Parse(value);
                                }
                                else if (nameHelper.IsProperty("Name", runProperty))
                                {
                                    variableType = "Name";
                                    dataType = typeof(string);
                                    value = reader.ReadElementContentAsString();
                                    this.Name = value;
                                }
                                else if (nameHelper.IsProperty("Parent", runProperty))
                                {
                                    // Parent is written by ToXml as a Guid text element, so
                                    // reading it back takes the early-return path above and yields
                                    // a placeholder node with only CurrentUuid set and
                                    // MustLoadFromDatabase raised.
                                    this.Parent = new NhStructure();
                                    this.Parent.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("ReadOnly", runProperty))
                                {
                                    variableType = "ReadOnly";
                                    dataType = typeof(bool);
                                    value = reader.ReadElementContentAsString();
                                    this.ReadOnly = bool.Parse(value);
                                }
                                else if (nameHelper.IsProperty("SortOrder", runProperty))
                                {
                                    variableType = "SortOrder";
                                    dataType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    this.SortOrder = string.IsNullOrWhiteSpace(value) ? (int?)null : int.Parse(value);
                                }
                                else if (nameHelper.IsProperty("StructureDetailsObject", runProperty))
                                {
                                    this.StructureDetailsObject = new NhStructureDetails();
                                    this.StructureDetailsObject.FromXml(reader);
                                }
                                else if (nameHelper.IsProperty("TreeIcon", runProperty))
                                {
                                    variableType = "TreeIcon";
                                    dataType = typeof(int);
                                    value = reader.ReadElementContentAsString();
                                    this.TreeIcon = int.Parse(value);
                                }
                                else
                                {
                                    // Any element that is neither listed in the ignore set nor a
                                    // known property stops the read, so adding a property to the
                                    // XML means adding a branch here.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(), lastNode, runProperty);
                                }
                            }
                            else
                            {
                                // just read it
                                reader.Read();
                            }
                        }
                        else
                        {
                            // The loop ends on the end tag that matches this entity's own start
                            // tag and depth. Nested elements, also a nested Parent's, keep the loop
                            // going, and running out of input before that tag is reported as an error.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == lastNode && reader.Depth == lastNodeDepth)
                            {
                                break;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception(@"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhStructure reached.");
                            }

                            reader.Read();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Reader exceptions already carry their context and pass through unchanged.
                    // Any other failure, such as a bad bool, Guid, short or date text, is wrapped
                    // with the tag, raw value, property name and target type.
                    if (exception is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), lastNode, runProperty, value, exception, variableType, dataType);
                    }
                }
            }
        }
        /// <summary>
        /// Performs the XML serialization of an instance of NhStructure. 
        /// </summary>
        /// <returns>
        /// The string with the serialized XML of the NhStructure instance is returned. 
        ///</returns>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhStructure));

            // Get Classname
            string className = nameHelper.GetXmlClassname();

            // Without a class name mapping there is no root tag to write, so this is treated as an
            // error.
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(this.GetType(), className);
            }

            // create a string builder that is used to build xml
            StringBuilder buildSb = new StringBuilder();

            // create xml writer that writes output to string build above
            using (XmlWriter writer = XmlWriter.Create(buildSb))
            {
                // Write version of XML
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // Write the main element of XML
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                // write the main body of XML based on getters
                this.ToXml(writer);

                // close element XML
                writer.WriteEndElement();

                // close document XML
                writer.WriteEndDocument();
            }

            // get string out of string builder
            string built = buildSb.ToString();

            // An empty result is returned as null instead of an empty string.
            if (string.IsNullOrWhiteSpace(built))
            {
                return null;
            }
            else
            {
                return built;
            }
        }

        /// <summary>
        /// Creates the XML representation of the object members. This method is only called By the ToXml method. By overriding this method inheritance
        /// can be implemented, so that the inheriting class must not reimplement this method.
        /// </summary>
        /// <param name="writer">The XML writer that receives the object</param>
        /// <param name="nameHelper">The XML name helper argument is initialized by the ToXml method with a value, because it is not allowed to change the
        /// method signature of an overridden method. At the very first XML write command the name must not be null.</param>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // A missing helper is created here so the method also works when called directly with
            // a writer.
            if (nameHelper == null)
            {
                nameHelper = new XmlNameHelper(typeof(NhStructure));
            }

            /* tag: 'Active', type: '', default value: '' */
            writer.WriteStartElement("Active");
            // bool.ToString writes "True" or "False", which bool.Parse in FromXml reads back
            // regardless of case.
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();


            // AdditionalInfo is written as its Guid only, not as a nested object, in the same way
            // as Parent below.
            if (this.AdditionalInfoGuid.HasValue)
            {
                /* tag: 'AdditionalInfo', type: 'Guid', default value: 'IntroduceGuidType' */
                writer.WriteStartElement("AdditionalInfo");
                writer.WriteValue(this.AdditionalInfoGuid.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.AlarmLevel.HasValue)
            {
                /* tag: 'AlarmLevel', type: 'short', default value: '' */
                writer.WriteStartElement("AlarmLevel");
                writer.WriteValue(this.AlarmLevel.Value.ToString());
                writer.WriteEndElement();
            }

            /* tag: 'BaseUuid', type: 'Guid', default value: 'IntroduceGuidType' */
            writer.WriteStartElement("BaseUuid");
            writer.WriteValue(this.BaseUuid.ToString());
            writer.WriteEndElement();


            if (this.ChangeDate.HasValue)
            {
                /* tag: 'ChangeDate', type: 'DateTime', default value: '' */
                writer.WriteStartElement("ChangeDate");
                // The "O" round-trip format keeps the time zone marker, which FromXml relies on to
                // restore UTC values.
                writer.WriteValue(this.ChangeDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.ChangeUser.HasValue)
            {
                /* tag: 'ChangeUser', type: 'Guid', default value: 'IntroduceGuidType' */
                writer.WriteStartElement("ChangeUser");
                writer.WriteValue(this.ChangeUser.Value.ToString());
                writer.WriteEndElement();
            }

            if (this.CreateDate.HasValue)
            {
                /* tag: 'CreateDate', type: 'DateTime', default value: '' */
                writer.WriteStartElement("CreateDate");
                writer.WriteValue(this.CreateDate.Value.ToString("O", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }

            if (this.CreateUser.HasValue)
            {
                /* tag: 'CreateUser', type: 'Guid', default value: 'IntroduceGuidType' */
                writer.WriteStartElement("CreateUser");
                writer.WriteValue(this.CreateUser.Value.ToString());
                writer.WriteEndElement();
            }

            /* tag: 'CurrentUuid', type: 'Guid', default value: 'IntroduceGuidType' */
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();

            /* tag: 'Name', type: '', default value: '' */
            writer.WriteStartElement("Name");
            writer.WriteValue(this.Name);
            writer.WriteEndElement();

            // Parent is written as a Guid reference, so a tree is never serialized recursively
            // through its ancestors.
            if (this.ParentGuid.HasValue)
            {
                /* tag: 'Parent', type: 'Guid', default value: 'IntroduceGuidType' */
                writer.WriteStartElement("Parent");
                writer.WriteValue(this.ParentGuid.Value.ToString());
                writer.WriteEndElement();
            }

            /* tag: 'ReadOnly', type: '', default value: '' */
            writer.WriteStartElement("ReadOnly");
            writer.WriteValue(this.ReadOnly.ToString());
            writer.WriteEndElement();

            // Details are nested as child elements. FromXml hands them back to NhStructureDetails
            // through the StructureDetailsObject mapping.
            if (this.StructureDetailsObject != null)
            {
                /* tag: 'StructureDetails', type: 'NhStructureDetails', default value: 'IntroduceEntity' */
                writer.WriteStartElement("StructureDetails");
                this.StructureDetailsObject.ToXml(writer);
                writer.WriteEndElement();
            }

            /* tag: 'TreeIcon', type: '', default value: '' */
            writer.WriteStartElement("TreeIcon");
            writer.WriteValue(this.TreeIcon.ToString());
            writer.WriteEndElement();
        }
    }
}
