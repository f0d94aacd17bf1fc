/*
 * Defines two persisted entities and converts both to and from hand-written XML. The first is a
 * planning level that forms a tree through Parent and Childs. The second is a map entry that links
 * a planning level to an NhJobConfig. ToXml() writes a processing instruction and a root element
 * named by XmlNameHelper, then calls the writer overload, which writes each scalar as a child
 * element and each reference as a bare Guid. FromXml(string) moves to the first element and hands
 * the reader to FromXml(XmlReader), which fills properties tag by tag and recurses into nested
 * references. Each reference also keeps a backing Guid, so its id can be held and written while no
 * referenced object is attached.
 */
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
	#region NhPlanningLevel___Planungsebene

	/// <summary>
	/// NhPlanningLevel -> Planungsebene
	/// </summary>
	public class NhPlanningLevel : NhCurrentUuidEntity, INhNameEntity
	{
		#region Ctor

		/// <summary>
		/// Ctor
		/// </summary>
		public NhPlanningLevel()
		{
			// Both lists start empty, so callers can add items without a null check; the XML
			// methods neither read nor write either list.
			Childs = new List<NhPlanningLevel>();
			PlanningLevelJobConfigMaps = new List<NhPlanningLevelJobConfigMap>();
		}
		#endregion //Ctor
		#region Data elements

		#region Parent___Parent

		/// <summary>
		/// Backing id that matters only while Parent is null; once a Parent object is attached, the
		/// getter reports that object's CurrentUuid instead.
		/// </summary>
		private Guid? parentGuid = null;
		[XmlElement("Parent")]
		public virtual Guid? ParentGuid
		{
			get
			{
				// With Parent attached and carrying id A while parentGuid holds B, this returns A;
				// with Parent null it returns B, which may be null.
				return Parent != null ? Parent.CurrentUuid : parentGuid;
			}
			set
			{
				// The value is always stored. When a Parent is attached and the value is non-null,
				// it also overwrites that object's CurrentUuid, which changes the id on the shared
				// parent instance rather than switching to another parent.
				parentGuid = value;
				if (Parent != null && value != null)
				{
					Parent.CurrentUuid = value.GetValueOrDefault();
				}
			}
		}
		/// <summary>
		/// Kept out of XmlSerializer output; the serializer sees ParentGuid under the element name
		/// Parent instead.
		/// </summary>
		[XmlIgnore]
		[XmlName("Parent")]
		public virtual NhPlanningLevel Parent { get; set; }
		#endregion //Parent

		#region Name___Name

		[XmlElement]
		[XmlName("Name")]
		public virtual string Name { get; set; }
		#endregion //Name

		#region Info___Info

		/// <summary>
		/// When null, ToXml omits the element; FromXml maps whitespace-only content back to null.
		/// </summary>
		[XmlElement]
		[XmlName("AlarmLevel")]
		public virtual short? AlarmLevel { get; set; }
		#endregion //Info

		#region SortOrder___Sortierreihenfolge

		[XmlElement]
		[XmlName("SortOrder")]
		public virtual int SortOrder { get; set; }
		#endregion //SortOrder

		[XmlIgnore]
		public virtual IList<NhPlanningLevelJobConfigMap> PlanningLevelJobConfigMaps { get; set; }

		[XmlIgnore]
		public virtual IList<NhPlanningLevel> Childs { get; set; }


		#endregion //Data elements
		#region Methods
		public virtual void CopyPropertiesFrom(NhPlanningLevel objectCopyFrom)
		{
			// The parent object is shared, not cloned. The private field is copied directly to
			// bypass the ParentGuid setter, which would otherwise rewrite the shared parent's
			// CurrentUuid. This instance keeps its own CurrentUuid.
			Parent = objectCopyFrom.Parent;
			parentGuid = objectCopyFrom.parentGuid;
			Name = objectCopyFrom.Name;
			AlarmLevel = objectCopyFrom.AlarmLevel;
        }

        /// <summary>
        /// Fills all properties with XML
        /// </summary>
        /// <param name="xml">XML</param>
        public override void FromXml(string xml)
		{
			// Null, empty or whitespace input leaves the object unchanged instead of throwing.
			if (string.IsNullOrWhiteSpace(xml))
			{
				return;
			}
			using (StringReader tmpStringReader = new StringReader(xml))
			{
				XmlReader tmpReader = XmlReader.Create(tmpStringReader);

				// Steps past the declaration, whitespace, other non-element nodes and any element
				// named xml in any casing. If no element is found, the reader ends at EOF and the
				// overload does nothing.
				while ((tmpReader.NodeType != XmlNodeType.Element || tmpReader.LocalName.ToLower() == "xml") && !tmpReader.EOF)
				{
					tmpReader.Read();
                }

                FromXml(tmpReader);
			}
		}

		// the reader will be positioned on the end tag
		// after reading the end of an optional content
		public override void FromXml(XmlReader reader)
		{
			XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhPlanningLevel));

			// A reader that is not on an element, or is on an empty element such as <Parent/>, is
			// left where it is and nothing is filled.
			if (reader.NodeType == XmlNodeType.Element &&
				!reader.IsEmptyElement)
			{
				string xmlName = reader.LocalName;
				string xmlContent = string.Empty;
				// Only an end tag carrying this opening name ends the loop. xmlName, xmlContent,
				// propertyName and propertyType record the field being read, so a failure can
				// report it.
				string objectName = reader.LocalName;
				string propertyName = string.Empty;
				Type propertyType = null;
				try
				{
					reader.Read();
                    // if whitespace is found --> the element was just a link
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
					if (reader.HasValue)
					{
                        // Text right after the opening tag means the element only carries an id:
                        // for example, <Parent>guid</Parent> yields a stub with that CurrentUuid,
                        // flagged MustLoadFromDatabase and with its other fields left at their
                        // defaults. The reader stops on the end tag, and a malformed Guid is
                        // reported as InvalidCast.
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}

                    // Walks the child nodes until this object's end tag. Each pass advances the
                    // reader, either by consuming an element, by recursing, or by a single Read.
                    while (reader.NodeType == XmlNodeType.Element ||
					       reader.NodeType == XmlNodeType.Whitespace ||
						   (reader.NodeType == XmlNodeType.EndElement && reader.LocalName != objectName) ||
						   !reader.EOF)
					{
						// Tags accepted by the Ignore check fall through to the final else and are
						// entered one node at a time, so their child nodes are examined like any
						// others.
						if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhPlanningLevelNames.Ignore(reader.LocalName))
						{
							if (!reader.IsEmptyElement)
							{
								xmlName = reader.LocalName;
                                if (nameHelper.IsProperty(nameof(AlarmLevel), xmlName))
								{
									propertyName = nameof(AlarmLevel);
									propertyType = typeof(short);
									// ReadElementContentAsString consumes the whole element and
									// moves past it, so no extra Read is needed. Text that isn't a
									// short, such as 40000, throws and is wrapped as InvalidCast.
									xmlContent = reader.ReadElementContentAsString();
									AlarmLevel = !string.IsNullOrWhiteSpace(xmlContent) ? short.Parse(xmlContent) : (short?)null;
								}
                                else if (nameHelper.IsProperty(nameof(CurrentUuid), xmlName))
								{
									propertyName = nameof(CurrentUuid);
									propertyType = typeof(Guid);
									xmlContent = reader.ReadElementContentAsString();
									CurrentUuid = Guid.Parse(xmlContent);
								}
                                else if (nameHelper.IsProperty(nameof(Name), xmlName))
								{
									propertyName = nameof(Name);
									propertyType = typeof(string);
									xmlContent = reader.ReadElementContentAsString();
									Name = xmlContent;
								}
                                else if (nameHelper.IsProperty(nameof(SortOrder), xmlName))
								{
									propertyName = nameof(SortOrder);
									propertyType = typeof(int);
									xmlContent = reader.ReadElementContentAsString();
									// The explicit form <SortOrder></SortOrder> is not an empty
									// element, so an empty string reaches int.Parse and fails as
									// InvalidCast; the short form <SortOrder/> is skipped instead.
									SortOrder = int.Parse(xmlContent);
								}
                                else if (nameHelper.IsProperty(nameof(Parent), xmlName))
								{
									// For a link-only element, the recursion produces only an id
									// stub flagged MustLoadFromDatabase. It returns on the Parent
									// end tag, which the next pass of this loop reads past.
									Parent = new NhPlanningLevel();
									Parent.FromXml(reader);
								}
								else
								{
									// A non-ignored element that matches none of the properties
									// aborts the whole read.
									throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), objectName, xmlName);
								}
							}
							else
							{
								// A non-ignored empty element, such as <Name/>, is stepped over
								// and leaves its property unchanged.
								reader.Read();
							}
						}
						else if (reader.NodeType == XmlNodeType.EndElement &&
								 reader.LocalName == objectName)
						{
							return;
						}
						else if (reader.EOF)
						{
							// Input that ends before this object's end tag fails here; the catch
							// below converts this plain Exception into InvalidCast.
							throw new Exception("End of File in from xml method of " + typeof(NhPlanningLevel).FullName + " reached.");
						}
						else
						{
							reader.Read();
						}
					}
				}
				catch (Exception exception)
				{
					// An NhXmlReaderException from this read or a nested one passes through
					// unchanged, keeping its kind. Any other failure is wrapped together with the
					// tag, text and property recorded last.
					if (exception is NhXmlReaderException)
					{
						throw;
					}
					else
					{
						throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), objectName, xmlName, xmlContent, exception, propertyName, propertyType);
					}
				}
			}
		}

		public override string ToXml()
		{
			XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhPlanningLevel));
			var className = nameHelper.GetXmlClassname();
			// Without an XML class name there is no root element to write, so this fails before
			// anything is written.
			if (string.IsNullOrWhiteSpace(className))
			{
				throw new NhXmlReaderException(GetType(), className);
			}
			StringBuilder builder = new StringBuilder();
			using (XmlWriter xmlWriter = XmlWriter.Create(builder))
			{
				// The output is the declaration followed by one class element wrapping the fields,
				// which FromXml(string) reads back by skipping to that root.
				xmlWriter.WriteProcessingInstruction("xml", @"version=""1.0""");
				xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());
				ToXml(xmlWriter);
				xmlWriter.WriteEndElement();
				xmlWriter.WriteEndDocument();
			}

			string xml = builder.ToString();
			// An empty or whitespace result is returned as null rather than as an empty string.
			return !string.IsNullOrWhiteSpace(xml) ? xml : null;
		}

		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			// When AlarmLevel is null the element is omitted, and reading the XML back then leaves
			// AlarmLevel at its current value.
			if (AlarmLevel != null)
			{
				writer.WriteStartElement("AlarmLevel");
				writer.WriteValue(AlarmLevel.Value.ToString());
				writer.WriteEndElement();
			}
			if (true)
			{
				writer.WriteStartElement("CurrentUuid");
				writer.WriteValue(CurrentUuid.ToString());
				writer.WriteEndElement();
			}
			if (true)
			{
                writer.WriteStartElement("Name");
				writer.WriteValue(Name);
				writer.WriteEndElement();
			}
			if (true)
			{
				writer.WriteStartElement("SortOrder");
				writer.WriteValue(SortOrder.ToString());
				writer.WriteEndElement();
			}
			// The parent is written as its id only, so reading this XML back yields a Parent stub
			// flagged MustLoadFromDatabase rather than a full parent.
			if (ParentGuid != null)
			{
				writer.WriteStartElement("Parent");
				writer.WriteValue(ParentGuid.Value.ToString());
				writer.WriteEndElement();
			}
		}

		//Only writes the reference Guids into the object if the underlying object is never exported. Else INhGuidEntity.SetGuidOnlyReferences() completely as a customized method
		public override void SetGuidOnlyReferences(XElement typeElement)
		{
			// A Parent element is added only when no Parent object is attached and parentGuid
			// holds an id; otherwise nothing is added.
			if (Parent == null)
			{
                if (ParentGuid != null)
				{
                    typeElement.Add(new XElement("Parent", ParentGuid));
				}
			}
		}

		#endregion //Methods
	}

	#endregion //NhPlanningLevel
	#region NhPlanningLevelJobConfigMap___Planungsebenenarbeitsfeldkonfigurationszuordnung

	/// <summary>
	/// NhPlanningLevelJobConfigMap -> Planungsebenenarbeitsfeldkonfigurationszuordnung
	/// </summary>
	public class NhPlanningLevelJobConfigMap : NhCurrentUuidEntity
    {
        #region Data elements

        #region PlanningLevel___PlanningLevel
        [XmlIgnore]
        [XmlName("PlanningLevel")]
        public virtual NhPlanningLevel PlanningLevel { get; set; }

        private Guid? planningLevelGuid = null;
        [XmlElement("PlanningLevel")]
        public virtual Guid? PlanningLevelGuid
        {
            get
            {
                // Works like ParentGuid: an attached object's id takes precedence, and setting a
                // non-null value while attached rewrites that object's CurrentUuid.
                return PlanningLevel != null ? PlanningLevel.CurrentUuid : planningLevelGuid;
            }
            set
            {
                planningLevelGuid = value;
                if (PlanningLevel != null && value != null)
                {
                    PlanningLevel.CurrentUuid = value.GetValueOrDefault();
                }
            }
        }

		#endregion //PlanningLevel
		#region JobConfig___Arbeitsfeldkonfiguration

        [XmlIgnore]
        [XmlName("JobConfig")]
		public virtual NhJobConfig JobConfig { get; set; }

		private Guid? jobConfigGuid = null;
		[XmlElement("JobConfig")]
		public virtual Guid? JobConfigGuid
		{
			get
			{
				// Follows the same pattern for JobConfig: jobConfigGuid is reported only while no
				// JobConfig object is attached.
				return JobConfig != null ? JobConfig.CurrentUuid : jobConfigGuid;
			}
			set
			{
				jobConfigGuid = value;
				if (JobConfig != null && value != null)
				{
					JobConfig.CurrentUuid = value.GetValueOrDefault();
				}
			}
		}
		#endregion //JobConfig

		#region Visible___Visible

        [XmlName("Visible")]
        public virtual bool Visible { get; set; }
		#endregion //Visible

		#region SortOrder___Sortierreihenfolge

        [XmlName("SortOrder")]
        public virtual int SortOrder { get; set; }
        #endregion //SortOrder
        #endregion //Data elements

        #region Methods

        public virtual void CopyPropertiesFrom(NhPlanningLevelJobConfigMap objectCopyFrom)
        {
            // Unlike the planning level copy, this one takes over CurrentUuid, so the target gets
            // the source's identity. References are shared, and their backing ids are copied
            // directly, so the shared objects' ids stay untouched.
            CurrentUuid = objectCopyFrom.CurrentUuid;
            Visible = objectCopyFrom.Visible;
            PlanningLevel = objectCopyFrom.PlanningLevel;
            JobConfig = objectCopyFrom.JobConfig;
            planningLevelGuid = objectCopyFrom.planningLevelGuid;
            jobConfigGuid = objectCopyFrom.jobConfigGuid;
        }

        //Only writes the reference Guids into the object if the underlying object is never exported. Else INhGuidEntity.SetGuidOnlyReferences() completely as a customized method
        public override void SetGuidOnlyReferences(XElement typeElement)
        {
			// Each missing reference writes its element even when its id is null; XElement then
			// produces an empty element such as <PlanningLevel />.
			if (PlanningLevel == null)
			{
				typeElement.Add(new XElement("PlanningLevel", PlanningLevelGuid));
			}
			if (JobConfig == null)
            {
                    typeElement.Add(new XElement("JobConfig", JobConfigGuid));
			}
        }

        /// <summary>
        /// Fills all properties with XML
        /// </summary>
        /// <param name="xml">XML</param>
        public override void FromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }
            using (StringReader tmpStringReader = new StringReader(xml))
            {
                XmlReader tmpReader = XmlReader.Create(tmpStringReader);

				while ((tmpReader.NodeType != XmlNodeType.Element || tmpReader.LocalName.ToLower() == "xml") && !tmpReader.EOF)
				{
					tmpReader.Read();
                }

                FromXml(tmpReader);
			}
        }

        // the reader will be positioned on the end tag
        // after reading the end of an optional content
        public override void FromXml(XmlReader reader)
        {
			XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhPlanningLevelJobConfigMap));

			if (reader.NodeType == XmlNodeType.Element &&
				!reader.IsEmptyElement)
			{
				string xmlName = reader.LocalName;
				string xmlContent = string.Empty;
				string objectName = reader.LocalName;
				string propertyName = string.Empty;
				Type propertyType = null;
				try
				{
					reader.Read();
                    // if whitespace is found --> the element was just a link
                    while (reader.NodeType == XmlNodeType.Whitespace)
                    {
                        reader.Read();
                    }
					if (reader.HasValue)
					{
                        // Handles the link-only case, just as the planning level reader does: the
                        // text after the opening tag becomes CurrentUuid, and loading is deferred
                        // through MustLoadFromDatabase.
                        MustLoadFromDatabase = true;
                        CurrentUuid = Guid.Parse(reader.ReadContentAsString());
						return;
					}

                    while (reader.NodeType == XmlNodeType.Element ||
					       reader.NodeType == XmlNodeType.Whitespace ||
						   (reader.NodeType == XmlNodeType.EndElement && reader.LocalName != objectName) ||
						   !reader.EOF)
					{
						if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhPlanningLevelJobConfigMapNames.Ignore(reader.LocalName))
						{
							if (!reader.IsEmptyElement)
							{
								xmlName = reader.LocalName;
                                if (nameHelper.IsProperty(nameof(Visible), xmlName))
								{
									propertyName = nameof(Visible);
									propertyType = typeof(bool);
									xmlContent = reader.ReadElementContentAsString();
									// bool.Parse ignores casing and surrounding whitespace, so the
									// True or False written by ToXml reads back; any other text is
									// reported as InvalidCast.
									Visible = bool.Parse(xmlContent);
								}
                                else if (nameHelper.IsProperty(nameof(SortOrder), xmlName))
								{
									propertyName = nameof(SortOrder);
									propertyType = typeof(int);
									xmlContent = reader.ReadElementContentAsString();
									SortOrder = int.Parse(xmlContent);
								}
                                else if (nameHelper.IsProperty(nameof(PlanningLevel), xmlName))
								{
									// Nested references recurse into the referenced type's own
									// FromXml, which returns on the reference's end tag.
									PlanningLevel = new NhPlanningLevel();
									PlanningLevel.FromXml(reader);
								}
                                else if (nameHelper.IsProperty(nameof(CurrentUuid), xmlName))
								{
									propertyName = nameof(CurrentUuid);
									propertyType = typeof(Guid);
									xmlContent = reader.ReadElementContentAsString();
									CurrentUuid = Guid.Parse(xmlContent);
								}
                                else if (nameHelper.IsProperty(nameof(JobConfig), xmlName))
								{
									JobConfig = new NhJobConfig();
									JobConfig.FromXml(reader);
								}
								else
								{
										// An unknown, non-ignored tag stops the read with
										// TagNotFound, which the catch passes on unchanged.
										throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), objectName, xmlName);
								}
							}
							else
							{
								reader.Read();
							}
						}
						else if (reader.NodeType == XmlNodeType.EndElement &&
								 reader.LocalName == objectName)
						{
							return;
						}
						else if (reader.EOF)
						{
							throw new Exception("End of File in from xml method of " + typeof(NhPlanningLevelJobConfigMap).FullName + " reached.");
						}
						else
						{
							reader.Read();
						}
					}
				}
				catch (Exception exception)
				{
					if (exception is NhXmlReaderException)
					{
						throw;
					}
					else
					{
						throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), objectName, xmlName, xmlContent, exception, propertyName, propertyType);
					}
				}
			}
        }

        /// <summary>
        /// Exports this object to xml
        /// </summary>
        /// <returns>returns xml string</returns>
        public override string ToXml()
        {
			XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhPlanningLevelJobConfigMap));
			string className = nameHelper.GetXmlClassname();

			if (string.IsNullOrWhiteSpace(className))
            {
                throw new NhXmlReaderException(GetType(), className);
            }
            StringBuilder builder = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(builder))
            {
                xmlWriter.WriteProcessingInstruction("xml", @"version=""1.0""");
                xmlWriter.WriteStartElement(nameHelper.GetXmlClassname());
                ToXml(xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }

            string xml = builder.ToString();
            return !string.IsNullOrWhiteSpace(xml) ? xml : null;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            // The element order differs from the planning level's writer. FromXml matches each tag
            // by name, so any order reads back.
            if (true)
            {
                writer.WriteStartElement("Visible");
                writer.WriteValue(Visible.ToString());
                writer.WriteEndElement();
			}
			if (true)
			{
                writer.WriteStartElement("SortOrder");
				writer.WriteValue(SortOrder.ToString());
				writer.WriteEndElement();
			}
			// Both references are written as bare ids whenever one is known, so reading them back
			// creates stubs flagged MustLoadFromDatabase.
			if (PlanningLevelGuid != null)
			{
                writer.WriteStartElement("PlanningLevel");
				writer.WriteValue(PlanningLevelGuid.Value.ToString());
				writer.WriteEndElement();
			}
            if (true)
			{
                writer.WriteStartElement("CurrentUuid");
				writer.WriteValue(CurrentUuid.ToString());
				writer.WriteEndElement();
			}
			if (JobConfigGuid != null)
			{
                writer.WriteStartElement("JobConfig");
				writer.WriteValue(JobConfigGuid.Value.ToString());
				writer.WriteEndElement();
			}
		}
        #endregion Methods
    }

    #endregion //NhPlanningLevelJobConfigMap
}
