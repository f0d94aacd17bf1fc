/*
 * Defines three persistable entities that turn themselves into flat XML and read it back by hand:
 * two link records that tie a job config to a trigger or to a validator with an Active flag, and a
 * job data record with export flags, timestamps and a job config link. Each entity holds a link
 * either as an attached object or as a bare GUID in a private field, and the GUID properties merge
 * the two. FromXml(string) finds the first element and hands the reader to FromXml(XmlReader),
 * which fills properties by element name. ToXml() wraps the element list written by
 * ToXml(XmlWriter) in a root named by XmlNameHelper. SetGuidOnlyReferences adds GUID elements for
 * links that have no object attached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Text;

using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Link record between one job config and one trigger, with an Active flag. The related objects
    /// are hidden from XmlSerializer, and their GUIDs are exposed under the element names JobConfig
    /// and Trigger, so a link can be stored by id alone.
    /// </summary>
    [Serializable]
	[XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
	public class NhJobConfigTriggerMap : NhCurrentUuidEntity, INhActiveEntity
	{
		#region properties

        /// <summary>
        /// GUID of the job config, used only while JobConfig is null. The setter and
        /// CopyPropertiesFrom fill it, and JobConfigGuid falls back to it.
        /// </summary>
        private Guid? jobConfigGuid;
        /// <summary>
        /// GUID of the trigger, kept for the same purpose as jobConfigGuid: it answers TriggerGuid
        /// while Trigger is null.
        /// </summary>
        private Guid? triggerGuid;

        /// <summary>
        /// Initializes a new instance of <see cref="NhJobConfigTriggerMap"/>.
        /// </summary>
        public NhJobConfigTriggerMap()
        {
        }

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        /// <summary>
        /// The full job config object. XmlSerializer skips it, and the JobConfigGuid property
        /// stands in for it under the same element name.
        /// </summary>
        [XmlIgnore]
        [XmlName("JobConfig")]
        public virtual NhJobConfig JobConfig { get; set; }

        [XmlIgnore]
        [XmlName("Trigger")]
        public virtual NhTrigger Trigger { get; set; }

        /// <summary>
        /// Uuid of the referenced job config.
        /// </summary>
        [XmlElement("JobConfig")]
        public virtual Guid? JobConfigGuid
        {
            // An attached object wins over the stored field. If JobConfig is set, its CurrentUuid
            // is returned even when jobConfigGuid holds a different value.
            get
            {
                if (this.JobConfig == null)
                {
                    return this.jobConfigGuid;
                }
                return this.JobConfig.CurrentUuid;
            }
            // The value is always kept in the field. It reaches the attached object only when both
            // the object and the value exist. Setting null therefore clears the field but leaves
            // the object's CurrentUuid as it was, and the getter keeps returning that id while the
            // object stays attached.
            set
            {
                this.jobConfigGuid = value;
                // Writing through changes the id of a shared NhJobConfig instance, so every other
                // holder of that instance sees the new id as well.
                if (this.JobConfig != null && value.HasValue)
                {
                    this.JobConfig.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Uuid of the referenced trigger.
        /// </summary>
        [XmlElement("Trigger")]
        public virtual Guid? TriggerGuid
        {
            // Works like JobConfigGuid: Trigger.CurrentUuid if a trigger is attached, otherwise
            // the stored triggerGuid.
            get
            {
                if (this.Trigger == null)
                {
                    return this.triggerGuid;
                }
                return this.Trigger.CurrentUuid;
            }
            // Works like the JobConfigGuid setter. A null value only clears triggerGuid, and a
            // non-null value is also written into the attached trigger.
            set
            {
                this.triggerGuid = value;
                if (this.Trigger != null && value.HasValue)
                {
                    this.Trigger.CurrentUuid = value.Value;
                }
            }
        }

		#endregion properties

		#region virtual methods


        #region set guid only references
        /// <summary>
        /// If a instance of this object is deserialized, all reference objects are
        /// created as empty objects, except the Uuid is set.
        /// 
        /// This method converts the reference object into a guid element.
        /// </summary>
        /// <param name="typeElement"></param>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {


            // Only links without an object get an element here. An attached JobConfig adds nothing
            // to typeElement.
            if (this.JobConfig == null)
            {
                // If JobConfigGuid is also null, XElement gets null content and the result is an
                // empty JobConfig element, not a missing one.
                typeElement.Add(new XElement("JobConfig", this.JobConfigGuid));
            }


            if (this.Trigger == null)
            {
                typeElement.Add(new XElement("Trigger", this.TriggerGuid));
            }



        }
        #endregion set guid only references



		#endregion virtual methods




		#region "implement IBusinessEntities-object as copy constructor"

		/// <summary>
		///		Copies all properties of the given object into the current object.
		/// </summary>
		/// <param name="objectCopyFrom">
        ///		Instance of Type <see cref="NhJobConfigTriggerMap"/>.
		/// </param>
		public virtual void CopyPropertiesFrom(NhJobConfigTriggerMap objectCopyFrom)
		{

            #region NhScalarAttribute properties

            //+COMMPRO Hibernate NhScalarAttribute.


            /// <summary>
            /// NhScalarAttribute of property Active.
            /// </summary>
            this.Active = objectCopyFrom.Active;

            #region NhIdAttribute properties

            /// <summary>
            /// NhIdAttribute of property CurrentUuid.
            /// </summary>
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            #endregion NhIdAttribute props


            #endregion NhScalarAttribute properties

            #region NhOneToOneAttributes (e.g. many-to-one)



            /// <summary>
            /// NhOneToOneAttribute of property JobConfig.
            /// </summary>
            this.JobConfig = objectCopyFrom.JobConfig;



            /// <summary>
            /// NhOneToOneAttribute of property Trigger.
            /// </summary>
            this.Trigger = objectCopyFrom.Trigger;
            // The private GUID fields are copied as well, so the copy's GUID properties give the
            // same answers as the source's. The object links are copied by reference, so source
            // and copy share one NhJobConfig and one NhTrigger. A null objectCopyFrom raises
            // NullReferenceException on the first access.
            this.jobConfigGuid = objectCopyFrom.jobConfigGuid;
            this.triggerGuid = objectCopyFrom.triggerGuid;
         
            #endregion NhOneToOneAttributes




		}//CopyPropertiesFrom-method


        #endregion "implement IBusinessEntities-object as copy constructor"
        #region implement IXmlSerializable-interface





        #region reader
        /// <summary>
        /// From xml.
        /// </summary>
        /// <param name="xml">
        ///     The xml.
        /// </param>
        public override void FromXml(String xml)
        {
            // Null, empty or whitespace input leaves every property untouched, with no exception.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Moves forward to the first element. An element named xml in any letter case is
                // passed over as well, so its first child element becomes the root that is read.
                // If no element is found, the reader ends at EOF and the overload below does
                // nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                // The reader now sits on the root start tag, which the XmlReader overload
                // requires.
                FromXml(reader);
                
            }
        }//FromXml-methode

        
        /// <summary>
        ///     The from xml.
        /// </summary>
        /// <param name="reader">the xml reader
        /// </param>
        public override void FromXml(XmlReader reader)
        {

            // Decides which element names count for which property, via IsProperty. The switch
            // below asks it about each child element.
            NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobConfigTriggerMap));

            // An empty or self-closing root, or a reader that is not on an element, leaves the
            // entity unchanged.
            if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
            {


                String element = reader.LocalName;
                String elementValue = String.Empty;
                // Remembers the root name so the loop can stop at the matching end tag. element
                // starts equal to it and then tracks the last child read, for error reports.
                String oldElement = reader.LocalName;
                String propertyName = String.Empty;
                Type elementType = null;

                try
                {
//+COMMPRO Read first element (the xml root element).
                    reader.Read();
                    // Whitespace between the root start tag and its first child is skipped so the
                    // HasValue test below sees the real first node.
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Text content directly inside the root marks a reference by id alone, as in
                    // <JobConfig>some-guid</JobConfig>. The text is parsed as CurrentUuid, the
                    // entity is flagged to be loaded from the database, and the method returns
                    // without reading to the end tag.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());

                        return ;
                    }

                    // Each pass handles one node: a child element that is not ignored goes to a
                    // property, and any other node is skipped, until the root's end tag.
                    while (!reader.EOF)
                    {
                        #region Until end of XML stream

                        // Elements that the generated name list for this type marks as ignored are
                        // not matched. They drop to the else branch, which steps past them one
                        // node at a time.
                        if (reader.NodeType == XmlNodeType.Element
                            && NhBusinessEntitiesXmlNames.NhJobConfigTriggerMapNames.Ignore(reader.LocalName) == false)
                        {
                            // An empty child such as <Active/> is only stepped over, so the
                            // property keeps its current value.
                            if (reader.IsEmptyElement == false)
                            {
                                element = reader.LocalName;

//+COMMPRO Loop through properties.
                                if (nameHelper.IsProperty("Active", element))
                                {
                                    #region nh scalar attribute element
                                    propertyName = "Active";
                                    elementType = typeof(bool);

                                    // ReadElementContentAsString also moves the reader past the
                                    // child's end tag, so the loop continues at the next sibling
                                    // with no extra Read.
                                    elementValue = reader.ReadElementContentAsString();
                                    // Boolean.Parse accepts "True" or "true" in any case. That
                                    // matches the "True"/"False" text ToXml writes, and anything
                                    // else throws a FormatException, which the catch below wraps.
                                    this.Active = Boolean.Parse(elementValue);

                                    #endregion nh scalar attribute element
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", element))
                                {
                                    #region nh id attribute element
                                    propertyName = "CurrentUuid";
                                    elementType = typeof(Guid);

                                    elementValue = reader.ReadElementContentAsString();
                                    // Guid.Parse accepts the 36-character hyphenated form that
                                    // ToXml writes. Bad text throws a FormatException, which is
                                    // reported as InvalidCast.
                                    this.CurrentUuid = Guid.Parse(elementValue);

                                    #endregion nh id attribute element
                                }
                                else if (nameHelper.IsProperty("JobConfig", element))
                                {


									#region nh many to one element.
									// A new NhJobConfig reads the nested element with the same
									// reader. Any end tag it leaves behind, other than the root's,
									// is then stepped over by the else branch below. The element
									// name stays in element, but propertyName and elementType
									// still describe the last scalar read.
									this.JobConfig =  new NhJobConfig();
									this.JobConfig.FromXml(reader);






									#endregion nh many to one element.
                                }
                                else if (nameHelper.IsProperty("Trigger", element))
                                {


									#region nh many to one element.
									this.Trigger =  new NhTrigger();
									this.Trigger.FromXml(reader);






									#endregion nh many to one element.
                                }
                                else
                                {
                                    // A child element that matches no property stops the whole
                                    // read. It carries the root name and the unknown element name.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType(), oldElement, element,"");
                                }
                            }//if (reader.IsEmptyElement == false)
                            else
                            {
                                reader.Read();
                            }
                        }//if (reader.NodeType == XmlNodeType.Element && NhBusinessEntitiesXmlNames.NhJobConfigTriggerMapNames.Ignore(reader.LocalName) == false)
 
						else
                        {
                            // Only the end tag whose name equals the root's ends the loop. End
                            // tags of nested children fall through to a plain Read.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == oldElement)
                            {
                                break;
                            }
                            else if (reader.EOF == true)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigTriggerMap reached.");
                            }
                            else
                            {
                                // Text, comments, ignored elements and inner end tags are all
                                // passed over here.
                                reader.Read();
                            }
                        }

                        #endregion Until end of XML stream
    

					}

                }//try
                catch (Exception exc)
                {
                    // Errors already thrown as NhXmlReaderException, such as TagNotFound, pass
                    // through unchanged and are not wrapped twice.
                    if (exc is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        // Any other failure, such as a parse error or an XmlException, is wrapped
                        // with the root name, last element, last raw value, property name and
                        // target type. If the GUID-only branch fails, element is still the root
                        // name and elementValue is empty.
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast,
                            this.GetType(), oldElement, element, elementValue, exc, propertyName, elementType);
                    }
                }

            }// if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
        }//FromXml-method




        #endregion reader

        #region serializer

        /// <summary>
        /// returns the xml representation of the business entity as a string
        /// </summary>
        /// <returns></returns>
        public override String ToXml()
        {
            // The root element name comes from the helper, not from the class name. A null or
            // whitespace name throws before anything is written.
            NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobConfigTriggerMap));
            String xmlClassName = nameHelper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            StringBuilder sBuilder = new StringBuilder();



//+COMMPRO Write to xml.
            using (XmlWriter xmlWriter = XmlWriter.Create(sBuilder))
            {

                // A processing instruction named xml writes the version declaration, so the output
                // starts with <?xml version="1.0"?>.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // The writer overload adds only the child elements. This method writes the root
                // start and end tags around them.
                this.ToXml(xmlWriter);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            string xml = sBuilder.ToString();

            // The XmlWriter is disposed, and so flushed into sBuilder, before ToString runs.
            // Reading the builder inside the using block could give an incomplete string.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return null;
            }


            return xml;

        }//ToXml-method



        /// <summary>
        /// .NET xml serializer
        /// </summary>
        /// <param name="writer"></param>
        public override void ToXml(XmlWriter writer, NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper=null)
        {
            if (nameHelper == null)
            {
                nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobConfigTriggerMap));
            }

        
//+COMMPRO XmlElement is a NhScalarAttribute.

            writer.WriteStartElement("Active");
            // Active and CurrentUuid are always written. bool.ToString gives "True" or "False",
            // which Boolean.Parse reads back.
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();


            writer.WriteStartElement("CurrentUuid");
            // Guid.ToString uses the hyphenated "D" format, which the reader's Guid.Parse accepts.
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();


//+COMMPRO XmlIgnore is a NhOneToOneAttribute (e.g. many-to-one).
            if (JobConfigGuid.HasValue)
            {
                // A link is written only as its GUID, taken from the attached object or from the
                // stored field. With neither set, the element is left out, and a later read leaves
                // JobConfig null.
                writer.WriteStartElement("JobConfig");
                writer.WriteValue(this.JobConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }


//+COMMPRO XmlIgnore is a NhOneToOneAttribute (e.g. many-to-one).
            if (TriggerGuid.HasValue)
            {
                writer.WriteStartElement("Trigger");
                writer.WriteValue(this.TriggerGuid.Value.ToString());
                writer.WriteEndElement();
            }



        }//WriteXml-method



        #endregion serializer
        #endregion implement IXmlSerializable-interface


	}//NhJobConfigTriggerMap-class
	
    /// <summary>
    /// Link record between one job config and one validator, with an Active flag. It has the same
    /// shape and the same XML format as NhJobConfigTriggerMap, with Validator in place of Trigger.
    /// </summary>
    [Serializable]
	[XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
	public class NhJobConfigValidatorMap : NhCurrentUuidEntity, INhActiveEntity
	{
		#region properties

        /// <summary>
        /// GUIDs kept for the links while no object is attached. The GUID properties read them only
        /// when JobConfig or Validator is null.
        /// </summary>
        private Guid? jobConfigGuid;
        private Guid? validatorGuid;

        /// <summary>
        /// Initializes a new instance of <see cref="NhJobConfigValidatorMap"/>.
        /// </summary>
        public NhJobConfigValidatorMap()
        {
        }

        [XmlElement]
        [XmlName("Active")]
        public virtual bool Active { get; set; }

        [XmlIgnore]
        [XmlName("JobConfig")]
        public virtual NhJobConfig JobConfig { get; set; }

        [XmlIgnore]
        [XmlName("Validator")]
        public virtual NhValidator Validator { get; set; }

        /// <summary>
        /// Uuid of the referenced job config.
        /// </summary>
        [XmlElement("JobConfig")]
        public virtual Guid? JobConfigGuid
        {
            get
            {
                if (this.JobConfig == null)
                {
                    return this.jobConfigGuid;
                }
                return this.JobConfig.CurrentUuid;
            }
            set
            {
                this.jobConfigGuid = value;
                if (this.JobConfig != null && value.HasValue)
                {
                    this.JobConfig.CurrentUuid = value.Value;
                }
            }
        }

        /// <summary>
        /// Uuid of the referenced validator.
        /// </summary>
        [XmlElement("Validator")]
        public virtual Guid? ValidatorGuid
        {
            // The attached validator's CurrentUuid wins over validatorGuid. The field is consulted
            // only when Validator is null.
            get
            {
                if (this.Validator == null)
                {
                    return this.validatorGuid;
                }
                return this.Validator.CurrentUuid;
            }
            set
            {
                this.validatorGuid = value;
                // Setting a non-null id on a link with an attached validator also changes that
                // validator's CurrentUuid. Null only clears the field.
                if (this.Validator != null && value.HasValue)
                {
                    this.Validator.CurrentUuid = value.Value;
                }
            }
        }

		#endregion properties

		#region virtual methods


        #region set guid only references
        /// <summary>
        /// If a instance of this object is deserialized, all reference objects are
        /// created as empty objects, except the Uuid is set.
        /// 
        /// This method converts the reference object into a guid element.
        /// </summary>
        /// <param name="typeElement"></param>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {


            if (this.JobConfig == null)
            {
                typeElement.Add(new XElement("JobConfig", this.JobConfigGuid));
            }


            // With both Validator and ValidatorGuid null, this adds an empty Validator element. An
            // attached validator adds nothing.
            if (this.Validator == null)
            {
                typeElement.Add(new XElement("Validator", this.ValidatorGuid));
            }



        }
        #endregion set guid only references



		#endregion virtual methods




		#region "implement IBusinessEntities-object as copy constructor"

		/// <summary>
		///		Copies all properties of the given object into the current object.
		/// </summary>
		/// <param name="objectCopyFrom">
        ///		Instance of Type <see cref="NhJobConfigValidatorMap"/>.
		/// </param>
		public virtual void CopyPropertiesFrom(NhJobConfigValidatorMap objectCopyFrom)
		{

            #region NhScalarAttribute properties

            //+COMMPRO Hibernate NhScalarAttribute.


            /// <summary>
            /// NhScalarAttribute of property Active.
            /// </summary>
            this.Active = objectCopyFrom.Active;

            #region NhIdAttribute properties

            /// <summary>
            /// NhIdAttribute of property CurrentUuid.
            /// </summary>
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            #endregion NhIdAttribute props


            #endregion NhScalarAttribute properties

            #region NhOneToOneAttributes (e.g. many-to-one)



            /// <summary>
            /// NhOneToOneAttribute of property JobConfig.
            /// </summary>
            this.JobConfig = objectCopyFrom.JobConfig;



            /// <summary>
            /// NhOneToOneAttribute of property Validator.
            /// </summary>
            this.Validator = objectCopyFrom.Validator;
            // The shallow copy also carries over the private GUID fields. The source and the copy
            // then share the JobConfig and Validator instances, so changing an id through one
            // changes it for both.
            this.jobConfigGuid = objectCopyFrom.jobConfigGuid;
            this.validatorGuid = objectCopyFrom.validatorGuid;
         
            #endregion NhOneToOneAttributes




		}//CopyPropertiesFrom-method


        #endregion "implement IBusinessEntities-object as copy constructor"
        #region implement IXmlSerializable-interface





        #region reader
        /// <summary>
        /// From xml.
        /// </summary>
        /// <param name="xml">
        ///     The xml.
        /// </param>
        public override void FromXml(String xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Skips the declaration and any element named xml in any case, then reads from the
                // first other element.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
                
            }
        }//FromXml-methode

        
        /// <summary>
        ///     The from xml.
        /// </summary>
        /// <param name="reader">the xml reader
        /// </param>
        public override void FromXml(XmlReader reader)
        {

            NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobConfigValidatorMap));

            if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
            {


                String element = reader.LocalName;
                String elementValue = String.Empty;
                String oldElement = reader.LocalName;
                String propertyName = String.Empty;
                Type elementType = null;

                try
                {
//+COMMPRO Read first element (the xml root element).
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // A root whose first non-whitespace child is text is read as a bare id.
                    // CurrentUuid is set, MustLoadFromDatabase becomes true, and no other property
                    // is touched.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());

                        return ;
                    }

                    while (!reader.EOF)
                    {
                        #region Until end of XML stream

                        // Child elements are matched in any order. The names that the name list
                        // for this type marks as ignored are skipped node by node.
                        if (reader.NodeType == XmlNodeType.Element
                            && NhBusinessEntitiesXmlNames.NhJobConfigValidatorMapNames.Ignore(reader.LocalName) == false)
                        {
                            if (reader.IsEmptyElement == false)
                            {
                                element = reader.LocalName;

//+COMMPRO Loop through properties.
                                if (nameHelper.IsProperty("Active", element))
                                {
                                    #region nh scalar attribute element
                                    propertyName = "Active";
                                    elementType = typeof(bool);

                                    elementValue = reader.ReadElementContentAsString();
                                    this.Active = Boolean.Parse(elementValue);

                                    #endregion nh scalar attribute element
                                }
                                else if (nameHelper.IsProperty("CurrentUuid", element))
                                {
                                    #region nh id attribute element
                                    propertyName = "CurrentUuid";
                                    elementType = typeof(Guid);

                                    elementValue = reader.ReadElementContentAsString();
                                    this.CurrentUuid = Guid.Parse(elementValue);

                                    #endregion nh id attribute element
                                }
                                else if (nameHelper.IsProperty("JobConfig", element))
                                {


									#region nh many to one element.
									this.JobConfig =  new NhJobConfig();
									this.JobConfig.FromXml(reader);






									#endregion nh many to one element.
                                }
                                else if (nameHelper.IsProperty("Validator", element))
                                {


									#region nh many to one element.
									// The nested Validator element is given to a fresh NhValidator
									// along with the shared reader. Text holding only a GUID is
									// the form ToXml writes for this link.
									this.Validator =  new NhValidator();
									this.Validator.FromXml(reader);






									#endregion nh many to one element.
                                }
                                else
                                {
                                    // Any element name the helper does not accept as Active,
                                    // CurrentUuid, JobConfig or Validator aborts the read with
                                    // TagNotFound.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType(), oldElement, element,"");
                                }
                            }//if (reader.IsEmptyElement == false)
                            else
                            {
                                reader.Read();
                            }
                        }//if (reader.NodeType == XmlNodeType.Element && NhBusinessEntitiesXmlNames.NhJobConfigValidatorMapNames.Ignore(reader.LocalName) == false)
 
						else
                        {
                            // The loop stops at the root's matching end tag. Other end tags,
                            // including those left by nested readers, are read past.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == oldElement)
                            {
                                break;
                            }
                            else if (reader.EOF == true)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobConfigValidatorMap reached.");
                            }
                            else
                            {
                                reader.Read();
                            }
                        }

                        #endregion Until end of XML stream
    

					}

                }//try
                catch (Exception exc)
                {
                    if (exc is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        // Non-reader exceptions are wrapped as InvalidCast, with the last element
                        // name, its raw text and the property being parsed.
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast,
                            this.GetType(), oldElement, element, elementValue, exc, propertyName, elementType);
                    }
                }

            }// if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
        }//FromXml-method




        #endregion reader

        #region serializer

        /// <summary>
        /// returns the xml representation of the business entity as a string
        /// </summary>
        /// <returns></returns>
        public override String ToXml()
        {
            NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobConfigValidatorMap));
            String xmlClassName = nameHelper.GetXmlClassname();
            // Fails early with NhXmlReaderException if the helper yields no usable root name for
            // this type.
            if (String.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            StringBuilder sBuilder = new StringBuilder();



//+COMMPRO Write to xml.
            using (XmlWriter xmlWriter = XmlWriter.Create(sBuilder))
            {

                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                // The children are written without a helper argument, so the overload builds its
                // own for this type.
                this.ToXml(xmlWriter);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            string xml = sBuilder.ToString();

            if (String.IsNullOrWhiteSpace(xml))
            {
                return null;
            }


            return xml;

        }//ToXml-method



        /// <summary>
        /// .NET xml serializer
        /// </summary>
        /// <param name="writer"></param>
        public override void ToXml(XmlWriter writer, NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper=null)
        {
            // When called directly from outside with no helper, one is created for this type. When
            // called from ToXml() above, this branch always runs.
            if (nameHelper == null)
            {
                nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobConfigValidatorMap));
            }

        
//+COMMPRO XmlElement is a NhScalarAttribute.

            writer.WriteStartElement("Active");
            writer.WriteValue(this.Active.ToString());
            writer.WriteEndElement();


            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();


//+COMMPRO XmlIgnore is a NhOneToOneAttribute (e.g. many-to-one).
            if (JobConfigGuid.HasValue)
            {
                writer.WriteStartElement("JobConfig");
                writer.WriteValue(this.JobConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }


//+COMMPRO XmlIgnore is a NhOneToOneAttribute (e.g. many-to-one).
            if (ValidatorGuid.HasValue)
            {
                // Active and CurrentUuid are always present. JobConfig and Validator appear only
                // when their GUID can be resolved, as text holding the GUID alone.
                writer.WriteStartElement("Validator");
                writer.WriteValue(this.ValidatorGuid.Value.ToString());
                writer.WriteEndElement();
            }



        }//WriteXml-method



        #endregion serializer
        #endregion implement IXmlSerializable-interface


	}//NhJobConfigValidatorMap-class
	
    /// <summary>
    /// Job data record: export state, a timestamp, a job config link and lists of characteristic
    /// and measurement data. Only the scalars and the job config GUID go into XML. Unlike the link
    /// records, the nullable scalars are left out of the output when they have no value.
    /// </summary>
    [Serializable]
	[XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
	public class NhJobData : NhCurrentUuidEntity, IWebSvcExchangeType
	{
		#region properties

        /// <summary>
        /// GUID of the job config, returned by JobConfigGuid while JobConfig is null.
        /// </summary>
        private Guid? jobConfigGuid;

        /// <summary>
        /// Initializes a new instance of <see cref="NhJobData"/>.
        /// </summary>
        public NhJobData()
        {
            // Both lists start empty, so a new instance never returns null for them until a caller
            // assigns null.
            this.CharacteristicValueData = new List<NhCharacteristicValueData>();
            this.MeasurementData = new List<NhMeasurementData>();
        }

        [XmlElement]
        [XmlName("ExportDate")]
        public virtual DateTime? ExportDate { get; set; }

        [XmlElement]
        [XmlName("Exported")]
        public virtual bool? Exported { get; set; }

        [XmlElement]
        [XmlName("LastCommunication")]
        public virtual bool? LastCommunication { get; set; }

        [XmlElement]
        [XmlName("TimeStamp")]
        public virtual DateTime TimeStamp { get; set; }

        /// <summary>
        /// Hidden from XmlSerializer and never written or read by the XML methods in this class.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhCharacteristicValueData> CharacteristicValueData { get; set; }

        [XmlIgnore]
        [XmlName("JobConfig")]
        public virtual NhJobConfig JobConfig { get; set; }

        /// <summary>
        /// Like CharacteristicValueData, this list is not part of the XML form.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NhMeasurementData> MeasurementData { get; set; }

        /// <summary>
        /// Uuid of the referenced job config.
        /// </summary>
        [XmlElement("JobConfig")]
        public virtual Guid? JobConfigGuid
        {
            // An attached JobConfig supplies its CurrentUuid. Otherwise the stored jobConfigGuid
            // is returned, which may be null.
            get
            {
                if (this.JobConfig == null)
                {
                    return this.jobConfigGuid;
                }
                return this.JobConfig.CurrentUuid;
            }
            set
            {
                // The field is always updated. An attached job config also takes on a non-null id,
                // while a null value leaves that object's id alone.
                this.jobConfigGuid = value;
                if (this.JobConfig != null && value.HasValue)
                {
                    this.JobConfig.CurrentUuid = value.Value;
                }
            }
        }

		#endregion properties

		#region virtual methods


        #region set guid only references
        /// <summary>
        /// If a instance of this object is deserialized, all reference objects are
        /// created as empty objects, except the Uuid is set.
        /// 
        /// This method converts the reference object into a guid element.
        /// </summary>
        /// <param name="typeElement"></param>
        public override void SetGuidOnlyReferences(XElement typeElement)
        {


            // Unlike the link records, no element is added when there is neither an object nor a
            // GUID, so an unset link is simply absent.
            if (this.JobConfig == null)
            {
                if (this.JobConfigGuid.HasValue)
                {
                    typeElement.Add(new XElement("JobConfig", this.JobConfigGuid));
                }
            }


        }
        #endregion set guid only references



		#endregion virtual methods




		#region "implement IBusinessEntities-object as copy constructor"

		/// <summary>
		///		Copies all properties of the given object into the current object.
		/// </summary>
		/// <param name="objectCopyFrom">
        ///		Instance of Type <see cref="NhJobData"/>.
		/// </param>
		public virtual void CopyPropertiesFrom(NhJobData objectCopyFrom)
		{

            #region NhScalarAttribute properties

            //+COMMPRO Hibernate NhScalarAttribute.


            /// <summary>
            /// NhScalarAttribute of property ExportDate.
            /// </summary>
            this.ExportDate = objectCopyFrom.ExportDate;



            /// <summary>
            /// NhScalarAttribute of property Exported.
            /// </summary>
            this.Exported = objectCopyFrom.Exported;



            /// <summary>
            /// NhScalarAttribute of property LastCommunication.
            /// </summary>
            this.LastCommunication = objectCopyFrom.LastCommunication;



            /// <summary>
            /// NhScalarAttribute of property TimeStamp.
            /// </summary>
            this.TimeStamp = objectCopyFrom.TimeStamp;

            #region NhIdAttribute properties

            /// <summary>
            /// NhIdAttribute of property CurrentUuid.
            /// </summary>
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            #endregion NhIdAttribute props


            #endregion NhScalarAttribute properties

            #region NhOneToOneAttributes (e.g. many-to-one)



            /// <summary>
            /// NhOneToOneAttribute of property JobConfig.
            /// </summary>
            this.JobConfig = objectCopyFrom.JobConfig;
            // The job config is shared by reference and its GUID field is copied. The two lists
            // are not copied, so the target keeps its own list instances and contents.
            this.jobConfigGuid = objectCopyFrom.jobConfigGuid;
         
            #endregion NhOneToOneAttributes




		}//CopyPropertiesFrom-method


        #endregion "implement IBusinessEntities-object as copy constructor"
        #region implement IXmlSerializable-interface





        #region reader
        /// <summary>
        /// From xml.
        /// </summary>
        /// <param name="xml">
        ///     The xml.
        /// </param>
        public override void FromXml(String xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(stringReader);

                // Moves to the first element that is not named xml (in any case), past the
                // declaration, comments and whitespace.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                {
                    reader.Read();
                }
                FromXml(reader);
                
            }
        }//FromXml-methode

        
        /// <summary>
        ///     The from xml.
        /// </summary>
        /// <param name="reader">the xml reader
        /// </param>
        public override void FromXml(XmlReader reader)
        {

            NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobData));

            if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
            {


                String element = reader.LocalName;
                String elementValue = String.Empty;
                String oldElement = reader.LocalName;
                String propertyName = String.Empty;
                Type elementType = null;

                try
                {
//+COMMPRO Read first element (the xml root element).
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }

                    // Bare text after the root start tag makes the record an id-only reference.
                    // CurrentUuid is parsed from it, the record is marked for database loading,
                    // and the method returns at once.
                    if (reader.HasValue)
                    {
                        this.MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());

                        return ;
                    }

                    while (!reader.EOF)
                    {
                        #region Until end of XML stream

                        if (reader.NodeType == XmlNodeType.Element
                            && NhBusinessEntitiesXmlNames.NhJobDataNames.Ignore(reader.LocalName) == false)
                        {
                            if (reader.IsEmptyElement == false)
                            {
                                element = reader.LocalName;

//+COMMPRO Loop through properties.
                                if (nameHelper.IsProperty("CurrentUuid", element))
                                {
                                    #region nh id attribute element
                                    propertyName = "CurrentUuid";
                                    elementType = typeof(Guid);

                                    // For CurrentUuid, text that is not a valid GUID throws a
                                    // FormatException, which the catch wraps as InvalidCast.
                                    elementValue = reader.ReadElementContentAsString();
                                    this.CurrentUuid = Guid.Parse(elementValue);

                                    #endregion nh id attribute element
                                }
                                else if (nameHelper.IsProperty("ExportDate", element))
                                {
                                    #region nh scalar attribute element
                                    propertyName = "ExportDate";
                                    elementType = typeof(DateTime);

                                    // An element with empty start and end tags has content "" and
                                    // sets ExportDate to null. A self-closing <ExportDate/> is
                                    // skipped earlier and keeps the old value.
                                    elementValue = reader.ReadElementContentAsString();
                                    // DateTime.Parse with no style flags turns a value ending in Z
                                    // into local time with Kind Local. A value with a numeric
                                    // offset is also shifted to local time.
                                    this.ExportDate = !String.IsNullOrWhiteSpace(elementValue) ? (DateTime?)DateTime.Parse(elementValue, System.Globalization.CultureInfo.InvariantCulture) : null;
                                    // this should make sure the time is not messed up by the serializer on export.
                                    if (elementValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase)) 
                                    {
                                        if (this.ExportDate.HasValue)
                                        {
                                            // For Z-suffixed input the local value is turned back
                                            // into the same instant with Kind Utc. A UTC
                                            // ExportDate then reads back as UTC, since the "O"
                                            // format writes UTC values with a trailing Z.
                                            this.ExportDate = this.ExportDate.Value.ToUniversalTime();
                                        }
                                    }

                                    #endregion nh scalar attribute element
                                }
                                else if (nameHelper.IsProperty("Exported", element))
                                {
                                    #region nh scalar attribute element
                                    propertyName = "Exported";
                                    elementType = typeof(bool);

                                    elementValue = reader.ReadElementContentAsString();
                                    // Empty content gives null. Otherwise bool.Parse accepts
                                    // "True"/"False" in any case, and other text is reported as
                                    // InvalidCast.
                                    this.Exported = !String.IsNullOrWhiteSpace(elementValue) ? (bool?)bool.Parse(elementValue) : null;

                                    #endregion nh scalar attribute element
                                }
                                else if (nameHelper.IsProperty("JobConfig", element))
                                {


									#region nh many to one element.
									// The nested JobConfig element, which ToXml writes as text
									// holding a GUID alone, is handed to a new NhJobConfig along
									// with the shared reader.
									this.JobConfig =  new NhJobConfig();
									this.JobConfig.FromXml(reader);






									#endregion nh many to one element.
                                }
                                else if (nameHelper.IsProperty("LastCommunication", element))
                                {
                                    #region nh scalar attribute element
                                    propertyName = "LastCommunication";
                                    elementType = typeof(bool);

                                    elementValue = reader.ReadElementContentAsString();
                                    // Parsed like Exported: empty text gives null, and the
                                    // "True"/"False" written by ToXml gives a value.
                                    this.LastCommunication = !String.IsNullOrWhiteSpace(elementValue) ? (bool?)bool.Parse(elementValue) : null;

                                    #endregion nh scalar attribute element
                                }
                                else if (nameHelper.IsProperty("TimeStamp", element))
                                {
                                    #region nh scalar attribute element
                                    propertyName = "TimeStamp";
                                    elementType = typeof(DateTime);

                                    elementValue = reader.ReadElementContentAsString();
                                    // TimeStamp is not nullable, so empty or malformed content
                                    // throws a FormatException and the whole read fails as
                                    // InvalidCast.
                                    this.TimeStamp = DateTime.Parse(elementValue, System.Globalization.CultureInfo.InvariantCulture);
                                    // this should make sure the time is not messed up by the serializer on export.
                                    if (elementValue.EndsWith("Z", StringComparison.OrdinalIgnoreCase))
                                    {
                                            // This undoes the shift to local time that Parse
                                            // applies to Z-suffixed text, so a UTC TimeStamp
                                            // round-trips with Kind Utc.
                                            this.TimeStamp = this.TimeStamp.ToUniversalTime();
                                    }

                                    #endregion nh scalar attribute element
                                }


                                else
                                {
                                    // Names not handled above, such as tags for the two data
                                    // lists, end the read with TagNotFound unless the ignore list
                                    // has already filtered them out.
                                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound,
                                        this.GetType(), oldElement, element,"");
                                }
                            }//if (reader.IsEmptyElement == false)
                            else
                            {
                                reader.Read();
                            }
                        }//if (reader.NodeType == XmlNodeType.Element && NhBusinessEntitiesXmlNames.NhJobDataNames.Ignore(reader.LocalName) == false)
 
						else
                        {
                            // Reading stops at the matching end tag of the root. Other end tags
                            // and non-element nodes are stepped past.
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == oldElement)
                            {
                                break;
                            }
                            else if (reader.EOF == true)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhJobData reached.");
                            }
                            else
                            {
                                reader.Read();
                            }
                        }

                        #endregion Until end of XML stream
    

					}

                }//try
                catch (Exception exc)
                {
                    if (exc is NhXmlReaderException)
                    {
                        throw;
                    }
                    else
                    {
                        // The wrapped error reports the last property whose parsing began. For a
                        // bad TimeStamp it names TimeStamp, typeof(DateTime) and the raw text.
                        throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast,
                            this.GetType(), oldElement, element, elementValue, exc, propertyName, elementType);
                    }
                }

            }// if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
        }//FromXml-method




        #endregion reader

        #region serializer

        /// <summary>
        /// returns the xml representation of the business entity as a string
        /// </summary>
        /// <returns></returns>
        public override String ToXml()
        {
            NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobData));
            String xmlClassName = nameHelper.GetXmlClassname();
            if (String.IsNullOrWhiteSpace(xmlClassName))
            {
                throw new NhXmlReaderException(this.GetType(), xmlClassName);
            }

            StringBuilder sBuilder = new StringBuilder();



//+COMMPRO Write to xml.
            using (XmlWriter xmlWriter = XmlWriter.Create(sBuilder))
            {

                // Writes the version declaration ahead of the root element, whose name comes from
                // the helper.
                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\"");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(xmlWriter);

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            string xml = sBuilder.ToString();

            // The builder is read only after the writer is disposed, so every pending write has
            // been flushed into it.
            if (String.IsNullOrWhiteSpace(xml))
            {
                return null;
            }


            return xml;

        }//ToXml-method



        /// <summary>
        /// .NET xml serializer
        /// </summary>
        /// <param name="writer"></param>
        public override void ToXml(XmlWriter writer, NhBusinessEntities.BusinessEntities.Base.XmlNameHelper nameHelper=null)
        {
            if (nameHelper == null)
            {
                nameHelper = new NhBusinessEntities.BusinessEntities.Base.XmlNameHelper(typeof(NhJobData));
            }

        
//+COMMPRO XmlElement is a NhScalarAttribute.

            writer.WriteStartElement("CurrentUuid");
            // Elements are written in alphabetical order by name. The reader matches them by name,
            // so the order is not needed to read them back.
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();


//+COMMPRO XmlElement is a NhScalarAttribute.
            if (ExportDate.HasValue)
            {
                writer.WriteStartElement("ExportDate");
                // The round-trip "O" format keeps the Kind. A UTC value ends in Z, a local value
                // carries its offset, and an unspecified one carries neither. The reader restores
                // Kind Utc only for the Z form.
                writer.WriteValue(this.ExportDate.Value.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }


//+COMMPRO XmlElement is a NhScalarAttribute.
            if (Exported.HasValue)
            {
                writer.WriteStartElement("Exported");
                // Nullable flags are written only when set. Reading output without them leaves the
                // target's existing values in place.
                writer.WriteValue(this.Exported.Value.ToString());
                writer.WriteEndElement();
            }


//+COMMPRO XmlIgnore is a NhOneToOneAttribute (e.g. many-to-one).
            if (JobConfigGuid.HasValue)
            {
                writer.WriteStartElement("JobConfig");
                // The link goes out as the resolved GUID alone. With no object and no stored GUID,
                // the element is omitted.
                writer.WriteValue(this.JobConfigGuid.Value.ToString());
                writer.WriteEndElement();
            }


//+COMMPRO XmlElement is a NhScalarAttribute.
            if (LastCommunication.HasValue)
            {
                writer.WriteStartElement("LastCommunication");
                // Written as "True" or "False" only when it has a value, the same as Exported.
                writer.WriteValue(this.LastCommunication.Value.ToString());
                writer.WriteEndElement();
            }


//+COMMPRO XmlElement is a NhScalarAttribute.

            writer.WriteStartElement("TimeStamp");
            // TimeStamp is always written in round-trip format. A default TimeStamp is written and
            // read back like any other value.
            writer.WriteValue(this.TimeStamp.ToString("O", System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();



        }//WriteXml-method



        #endregion serializer
        #endregion implement IXmlSerializable-interface


	}//NhJobData-class
	
}//namespace BusinessEntities
