/*
 * Converts unit groups, unit types and units to and from XML and hands them to a shared
 * NhEntityContainer. FromXml reads the children of the root element in any order, giving each one
 * to the matching entity's parser and appending the result to that entity's list. ToXml writes a
 * wrapper element per non-null item in the dependency order listed below, then a Version element.
 * FillContainer and PatchReferences walk units first, then groups, then types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using System.Text;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
    //------------------------------------------------------------------------
    // order dependency:
    //  + 01: NhUnitGroup
    //  + 02: NhUnitType
    //  + 03: NhUnit
    //------------------------------------------------------------------------
    [XmlName("NhUnitsReadWriteType", "MaUnitsReadWriteType")]
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.example/synergia/")]
    public class NhUnitsReadWriteType : NhBaseReadWriteType
    {
        #region "  Constructor  "

        /// <summary>
        /// The lists start empty and non-null, and the container methods iterate them without a
        /// null check.
        /// </summary>
        public NhUnitsReadWriteType()
        {
            UnitTypes = new List<NhUnitType>();
            UnitGroups = new List<NhUnitGroup>();
            Units = new List<NhUnit>();
        }

        #endregion "  Constructor  "

        #region "  Properties  "

        [XmlElement("UnitTypes")]
        [XmlName("UnitTypes", "UnitType")]
        public List<NhUnitType> UnitTypes { get; set; }

        [XmlElement("UnitGroups")]
        [XmlName("UnitGroups", "UnitGroup")]
        public List<NhUnitGroup> UnitGroups { get; set; }

        [XmlElement("Units")]
        [XmlName("Units", "Unit")]
        public List<NhUnit> Units { get; set; }

        #endregion "  Properties  "
        #region "  Methods  "
        /// <summary>
        /// Resolves each entity's references through the container, using a separate patcher for
        /// each entity type and going through units, then groups, then types.
        /// </summary>
        public override void PatchReferences(NhEntityContainer container)
        {
            foreach (var item in Units)
            {
                ReferencePatcher.NhUnitRefPatcher.SetReferences(item, container);
            }
            foreach (var item in UnitGroups)
            {
                ReferencePatcher.NhUnitGroupRefPatcher.SetReferences(item, container);
            }
            foreach (var item in UnitTypes)
            {
                ReferencePatcher.NhUnitTypeRefPatcher.SetReferences(item, container);
            }
        }

        /// <summary>
        /// Registers every unit, group and type with the container in that order.
        /// </summary>
        public override void FillContainer(NhEntityContainer container)
        {
            foreach (var item in Units)
            {
                container.Add(item);
            }
            foreach (var item in UnitGroups)
            {
                container.Add(item);
            }
            foreach (var item in UnitTypes)
            {
                container.Add(item);
            }
        }
        #endregion "  Methods  "
        #region "  IXmlSerializable  "

        /// <summary>
        /// Skips the initial reader state, the declaration and any non-element nodes, and stops on
        /// the first element not named xml in any letter case. At EOF the following call finds no
        /// element and returns.
        /// </summary>
        public override void FromXml(Stream stream)
        {
            var reader = XmlReader.Create(stream);

            while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
            {
                reader.Read();
            }

            FromXml(reader);
        }

        /// <summary>
        /// Parses the root element the reader is on. Items are added to whatever the lists already
        /// hold. A reader that is not on a start element, or an empty root, leaves the object
        /// unchanged.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhUnitsReadWriteType));
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                var localName = reader.LocalName;
                string localString = string.Empty;
                var parent = reader.LocalName;
                string errorKey = string.Empty;
                Type errorTargetType = null;
                try
                {
                    // Moves off the root start tag and past whitespace to the first child.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace)
                        reader.Read();

                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // An empty child such as <Units/> is passed over with a single Read
                            // and adds nothing.
                            if (!reader.IsEmptyElement)
                            {
                                localName = reader.LocalName;
                                // For example, a root holding Units, then UnitGroups, then Units
                                // again ends with two units and one group, in document order,
                                // because matches are appended as they arrive. A non-empty element
                                // that matches no known name throws TagNotFound.
                                if (nameHelper.IsProperty("UnitGroups", localName))
                                {
                                    var item = new NhUnitGroup();
                                    // The entity's FromXml receives the reader on the wrapper
                                    // element and leaves it wherever it finishes; the outer loop
                                    // continues from that node.
                                    item.FromXml(reader);
                                    if (item != null)
                                    {
                                        if (UnitGroups == null)
                                            UnitGroups = new List<NhUnitGroup>();
                                        UnitGroups.Add(item);
                                    }
                                }
                                else if (nameHelper.IsProperty("UnitTypes", localName))
                                {
                                    var item = new NhUnitType();
                                    item.FromXml(reader);
                                    if (item != null)
                                    {
                                        if (UnitTypes == null)
                                            UnitTypes = new List<NhUnitType>();
                                        UnitTypes.Add(item);
                                    }
                                }
                                else if (nameHelper.IsProperty("Units", localName))
                                {
                                    var item = new NhUnit();
                                    item.FromXml(reader);
                                    if (item != null)
                                    {
                                        if (Units == null)
                                            Units = new List<NhUnit>();
                                        Units.Add(item);
                                    }
                                }
                                else if (nameHelper.IsProperty("Version", localName))
                                {
                                    // Once set, these stay set for the rest of the parse, so a
                                    // later failure in any item also reports Version and string.
                                    errorKey = "Version";
                                    errorTargetType = typeof (string);
                                    localString = reader.ReadElementContentAsString();
                                    Version = localString;
                                }
                                else
                                    throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound, GetType(), parent, localName);
                            }
                            else
                                reader.Read();
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parent)
                        {
                            // Parsing ends only at the end tag whose name equals the root's; other
                            // end tags and text are consumed by the final else.
                            break;
                        }
                        else if (reader.EOF)
                        {
                            throw new Exception("End of File in from xml method of "+
                                     "ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhUnitsReadWriteType reached.");
                        }
                        else
                            reader.Read();
                    }
                }
                catch (Exception ex)
                {
                    // NhXmlReaderException is rethrown unchanged; every other exception is wrapped
                    // as InvalidCast, carrying the root name, last child name, last string and
                    // Version context.
                    if (ex is NhXmlReaderException)
                        throw;
                    else
                        throw new NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast, GetType(), parent, localName, localString, ex, errorKey, errorTargetType);
                }
            }
        }

        /// <summary>
        /// Builds a complete document: an xml processing instruction, a root named by
        /// XmlNameHelper, then the content. A blank class name throws before any output is made.
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhUnitsReadWriteType));
            var xmlClassName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(xmlClassName))
                throw new NhXmlReaderException(GetType(), xmlClassName);

            var ms = new StringBuilder();
            string retVal;
            using (var writer = XmlWriter.Create(ms))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
                // Set before writing, so the document carries the current version, and this
                // object's Version changes as a side effect.
                Version = GetCurrentVersion();
                ToXml(writer);
                writer.WriteEndElement();

                writer.WriteEndDocument();
            }
            retVal = ms.ToString();

            // Blank output becomes null.
            if (string.IsNullOrWhiteSpace(retVal))
                return null;
            else
                return retVal;
        }

        /// <summary>
        /// Writes content without the root element so that ToXml() or a caller can supply it.
        /// Groups come before types and types before units, following the listed dependency order.
        /// Null lists and null items are skipped, and each item writes its own content inside the
        /// wrapper element opened here.
        /// </summary>
        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhUnitsReadWriteType));
            if (UnitGroups != null)
                foreach (var t in UnitGroups)
                {
                    if (t != null)
                    {
                        writer.WriteStartElement("UnitGroups");
                        t.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            if (UnitTypes != null)
                foreach (var t in UnitTypes)
                {
                    if (t != null)
                    {
                        writer.WriteStartElement("UnitTypes");
                        t.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            if (Units != null)
                foreach (var t in Units)
                {
                    if (t != null)
                    {
                        writer.WriteStartElement("Units");
                        t.ToXml(writer);
                        writer.WriteEndElement();
                    }
                }
            // Version is always written, even when no units exist, so the output root is never
            // empty and FromXml always parses it.
            writer.WriteStartElement("Version");
            writer.WriteValue(Version);
            writer.WriteEndElement();
        }

        #endregion "  IXmlSerializable  "
    }
}
