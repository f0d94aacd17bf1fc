/*
 * Carries a set of templates and the maps between templates as one XML document, and moves them
 * between XML and an NhEntityContainer. FromXml(Stream) locates the root element and
 * FromXml(XmlReader) parses each known child into a new NhTemplateTemplateMap or NhTemplate, or
 * reads Version. ToXml() opens the root, stamps the current version and calls ToXml(XmlWriter),
 * which writes maps, then templates, then Version. FillContainer adds both lists to a container;
 * PatchReferences hands each entity and that container to its reference patcher.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.ReferencePatcher;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes
{
  [Serializable]
  [DesignerCategory("code")]
  [XmlType(Namespace = "http://maker.example/synergia/")]
  [XmlName("NhTemplatesReadWriteType", "MaTemplatesReadWriteType")]
  public class NhTemplatesReadWriteType : NhBaseReadWriteType
  {
    #region Properties
    [XmlName("Templates", "Template")]
    [XmlElement("Templates")]
    public List<NhTemplate> Templates
    { get; set; }
    [XmlName("TemplateTemplateMaps", "TemplateTemplateMap")]
    [XmlElement("TemplateTemplateMaps")]
    public List<NhTemplateTemplateMap> TemplateTemplateMaps
    { get; set; }
    #endregion
    #region public methods
    /// <summary>
    /// Both lists start empty, not null, so the loops in PatchReferences and FillContainer can run
    /// on a fresh instance.
    /// </summary>
    public NhTemplatesReadWriteType()
    {
      Templates = new List<NhTemplate>();
      TemplateTemplateMaps = new List<NhTemplateTemplateMap>();
    }
    /// <param name="container"></param>
    public override void PatchReferences(NhEntityContainer container)
    {
      // Maps are patched before templates, each against the same container. That container must
      // therefore already hold the entities they refer to, for example after FillContainer.
      foreach (var templateTemplateMap in TemplateTemplateMaps)
      {
        NhTemplateTemplateMapRefPatcher.SetReferences(templateTemplateMap, container);
      }

      foreach (var template in Templates)
      {
        NhTemplateRefPatcher.SetReferences(template, container);
      }
    }
    /// <param name="container"></param>
    public override void FillContainer(NhEntityContainer container)
    {
      // Adds maps and then templates, matching the order PatchReferences uses.
      foreach (var m in TemplateTemplateMaps)
      {
        container.Add(m);
      }
      foreach (var m in Templates)
      {
        container.Add(m);
      }
    }
    #endregion
    #region Nh10XmlHandler implementation
    /// <param name="stream"></param>
    public override void FromXml(Stream stream)
    {
      XmlReader reader = XmlReader.Create(stream);
      // Advances past the declaration and other non-element nodes to the first element not named
      // "xml" in any letter case. At end of stream it stops there, and the next call then reads
      // nothing.
      while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
      {
        reader.Read();
      }
      FromXml(reader);
      return;
    }
    /// <param name="reader"></param>
    public override void FromXml(XmlReader reader)
    {
      XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhTemplatesReadWriteType));
      // Only a non-empty root element is parsed. Otherwise both lists and Version keep their
      // current values.
      if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
      {
        string currParameter = reader.LocalName;
        string value = string.Empty;
        // This string must be the name of the tag that is provided in the if() statement in the second else branch.
        // Hence the second "if" branch will not be entered!
        var parentTag = reader.LocalName;
        string exceptionParameter = string.Empty;
        Type expectedType = null;
        try
        {
          reader.Read();
          while (reader.NodeType == XmlNodeType.Whitespace)
            reader.Read();
          while (!reader.EOF)
          {
            if (reader.NodeType == XmlNodeType.Element)
            {
              if (!reader.IsEmptyElement)
              {
                currParameter = reader.LocalName;
                // Each non-empty child tag must match TemplateTemplateMaps, Templates or Version
                // via nameHelper. Any other non-empty tag throws TagNotFound; self-closing
                // children are skipped.
                if (nameHelper.IsProperty("TemplateTemplateMaps", currParameter))
                {
                  NhTemplateTemplateMap obj = new NhTemplateTemplateMap();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (TemplateTemplateMaps == null)
                      TemplateTemplateMaps = new List<NhTemplateTemplateMap>();
                    TemplateTemplateMaps.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("Templates", currParameter))
                {
                  NhTemplate obj = new NhTemplate();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (Templates == null)
                      Templates = new List<NhTemplate>();
                    Templates.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("Version", currParameter))
                {
                  exceptionParameter = "Version";
                  expectedType = typeof(string);
                  value = reader.ReadElementContentAsString();
                  Version = value;
                }
                else
                  throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), parentTag, currParameter);
              }
              else
                reader.Read();
            }
            else
            {
              // The read returns only at the end tag named like the root. Other end tags and
              // non-element nodes are stepped over one at a time.
              if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentTag)
                return;
              else if (reader.EOF)
                throw new Exception($"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhTemplatesReadWriteType reached.");
              else
                reader.Read();
            }
          }
        }
        catch (Exception ex)
        {
          // NhXmlReaderException passes through as is. Other errors become InvalidCast carrying
          // the current tag and last value; exceptionParameter and expectedType are set only by
          // the Version branch.
          if (ex is NhXmlReaderException)
            throw;
          else
            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentTag, currParameter, value, ex, exceptionParameter, expectedType);
        }
      }
    }
    public override string ToXml()
    {
      XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhTemplatesReadWriteType));
      string className = nameHelper.GetXmlClassname();
      if (string.IsNullOrWhiteSpace(className))
        throw new NhXmlReaderException(GetType(), className);
      StringBuilder builder = new StringBuilder();
      XmlWriter writer = XmlWriter.Create(builder);
      writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
      writer.WriteStartElement(nameHelper.GetXmlClassname());
      // Version is set on this instance before writing, so calling ToXml() changes the object as
      // well as producing the document.
      Version = GetCurrentVersion();
      ToXml(writer);
      writer.WriteEndElement();
      writer.WriteEndDocument();
      writer.Dispose();
      string xml = builder.ToString();
      if (string.IsNullOrWhiteSpace(xml))
        return null;
      return xml;
    }
    /// <param name="writer"></param>
    /// <param name="nameHelper"></param>
    public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
    {
      if (nameHelper == null)
        nameHelper = new XmlNameHelper(typeof(NhTemplatesReadWriteType));
      // Each non-null map and template gets its own element named after its list; null lists and
      // null items are skipped. For example, three templates produce three sibling Templates
      // elements after all map elements.
      if (TemplateTemplateMaps != null)
      {
        foreach (var obj in TemplateTemplateMaps)
        {
          if (obj != null)
          {
            writer.WriteStartElement("TemplateTemplateMaps");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (Templates != null)
      {
        foreach (var obj in Templates)
        {
          if (obj != null)
          {
            writer.WriteStartElement("Templates");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      // Version closes the content, written after both lists even when they are empty.
      writer.WriteStartElement("Version");
      writer.WriteValue(Version);
      writer.WriteEndElement();
    }
    #endregion
  }
}
