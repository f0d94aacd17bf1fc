/*
 * Holds the collections of measured-data entities that travel together as one XML document, and
 * moves them between that XML and an NhEntityContainer. Reading enters at FromXml(Stream), which
 * finds the root element and hands it to FromXml(XmlReader); each known child element is parsed by
 * a new entity of the matching type and appended to its list. Writing goes the other way: ToXml()
 * opens the root and calls ToXml(XmlWriter), which writes the lists in a fixed order and then
 * Version. FillContainer registers the loaded entities in a container. PatchReferences passes each
 * entity and that same container to its reference patcher, then takes BinaryDatas from the
 * container, so it relies on what the container already holds.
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
  [XmlName("NhMeasuredDataReadWriteType", "MaMeasuredDataReadWriteType")]
  public class NhMeasuredDataReadWriteType : NhBaseReadWriteType, IDisposable
  {
    #region Properties
    /// <summary>
    /// Each list property carries an XmlElement name and an XmlName pair; the element name given
    /// here is the one ToXml(XmlWriter) writes around each item.
    /// </summary>
    [XmlElement("JobDatas")]
    [XmlName("JobDatas", "JobData")]
    public List<NhJobData> JobDatas
    { get; set; }
    [XmlElement("CharacteristicValueDatas")]
    [XmlName("CharacteristicValueDatas", "CharacteristicValueData")]
    public List<NhCharacteristicValueData> CharacteristicValueDatas
    { get; set; }
    [XmlElement("MeasurementDatas")]
    [XmlName("MeasurementDatas", "MeasurementData")]
    public List<NhMeasurementData> MeasurementDatas
    { get; set; }
    [XmlElement("CharacteristicValueDataMeasurementDataMaps")]
    [XmlName("CharacteristicValueDataMeasurementDataMaps", "CharacteristicValueDataMeasurementDataMap")]
    public List<NhCharacteristicValueDataMeasurementDataMap> CharacteristicValueDataMeasurementDataMaps
    { get; set; }
    [XmlElement("AlarmDatas")]
    [XmlName("AlarmDatas", "AlarmData")]
    public List<NhAlarmData> AlarmDatas
    { get; set; }
    [XmlElement("BinaryDatas")]
    [XmlName("BinaryDatas", "BinaryData")]
    public List<NhBinaryData> BinaryDatas
    { get; set; }
    [XmlElement("Files")]
    [XmlName("Files", "File")]
    public List<NhFile> Files
    { get; set; }
    [XmlElement("Comments")]
    [XmlName("Comments", "Comment")]
    public List<NhComment> Comments
    { get; set; }
    #endregion
    #region public methods
    /// <summary>
    /// Every list starts empty rather than null, so the foreach loops in PatchReferences and
    /// FillContainer work on a fresh instance. They only fail if a setter has since assigned null.
    /// </summary>
    public NhMeasuredDataReadWriteType()
    {
      JobDatas = new List<NhJobData>();
      CharacteristicValueDatas = new List<NhCharacteristicValueData>();
      MeasurementDatas = new List<NhMeasurementData>();
      CharacteristicValueDataMeasurementDataMaps = new List<NhCharacteristicValueDataMeasurementDataMap>();
      BinaryDatas = new List<NhBinaryData>();
      Files = new List<NhFile>();
      Comments = new List<NhComment>();
      AlarmDatas = new List<NhAlarmData>();
    }
    /// <param name="container"></param>
    public override void PatchReferences(NhEntityContainer container)
    {
      // Patching runs list by list: alarms, maps, characteristic values, comments, jobs, then
      // measurements. Every entity is handed the same container, so that container must already
      // hold what their references point to.
      foreach (var alarmData in AlarmDatas)
      {
        NhAlarmDataRefPatcher.SetReferences(alarmData, container);
      }

      foreach (var characteristicValueDataMeasurementDataMap in CharacteristicValueDataMeasurementDataMaps)
      {
        NhCharacteristicValueDataMeasurementDataMapRefPatcher.SetReferences(characteristicValueDataMeasurementDataMap, container);
      }

      foreach (var characteristicValueData in CharacteristicValueDatas)
      {
        NhCharacteristicValueDataRefPatcher.SetReferences(characteristicValueData, container);
      }

      foreach (var comment in Comments)
      {
        NhCommentRefPatcher.SetReferences(comment, container);
      }

      foreach (var jobData in JobDatas)
      {
        NhJobDataRefPatcher.SetReferences(jobData, container);
      }

      foreach (var measurementData in MeasurementDatas)
      {
        NhMeasurementDataRefPatcher.SetReferences(measurementData, container);
      }
      // This replaces the list instance instead of patching its items. After the call, BinaryDatas
      // is exactly whatever the container returns for NhBinaryData; any previous items that the
      // container lacks are dropped from this object.
      BinaryDatas = container.GetList<NhBinaryData>();
    }
    /// <param name="container"></param>
    public override void FillContainer(NhEntityContainer container)
    {
      // Entities go into the container in the same list order PatchReferences uses. Files are not
      // added here.
      foreach (var m in AlarmDatas)
      {
        container.Add(m);
      }
      foreach (var m in CharacteristicValueDataMeasurementDataMaps)
      {
        container.Add(m);
      }
      foreach (var m in CharacteristicValueDatas)
      {
        container.Add(m);
      }
      foreach (var m in Comments)
      {
        container.Add(m);
      }
      foreach (var m in JobDatas)
      {
        container.Add(m);
      }
      foreach (var m in MeasurementDatas)
      {
        container.Add(m);
        // A measurement's own BinaryData is registered right after it. A binary object that is
        // also in BinaryDatas is therefore passed to container.Add twice, once here and once in
        // the loop below.
        if(m.BinaryData != null)
        {
          container.Add(m.BinaryData);
        }
      }
      foreach (var m in BinaryDatas)
      {
        container.Add(m);
      }
    }
    public void Dispose()
    {
      // Runs the disposing branch, which clears the lists. GC.SuppressFinalize then tells the
      // runtime not to call a finalizer for this instance.
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
    #region protected methods
    /// <param name="disposing"></param>
    protected virtual void Dispose(bool disposing)
    {
      // Only the disposing path clears anything; the null-conditional calls skip lists that a
      // setter set to null. AlarmDatas is not in this set, so it keeps its items after Dispose.
      if (disposing)
      {
        JobDatas?.Clear();
        CharacteristicValueDatas?.Clear();
        MeasurementDatas?.Clear();
        CharacteristicValueDataMeasurementDataMaps?.Clear();
        BinaryDatas?.Clear();
        Files?.Clear();
        Comments?.Clear();
      }
    }
    #endregion
    #region Nh10XmlHandler implementation
    /// <param name="stream"></param>
    public override void FromXml(Stream stream)
    {
      XmlReader reader = XmlReader.Create(stream);
      // Skips the XML declaration, whitespace and any other non-element nodes until the reader
      // sits on the first element that is not named "xml" in any letter case. It also stops at end
      // of stream, in which case the next call does nothing because the node is not an element.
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
      // Parsing only starts on a non-empty element. An empty or self-closing root, or a reader not
      // on an element, leaves every list and Version as they were.
      XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMeasuredDataReadWriteType));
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
          // Steps past the root start tag and any whitespace, so the loop begins at the first
          // child or text node.
          reader.Read();
          while (reader.NodeType == XmlNodeType.Whitespace)
            reader.Read();
          while (!reader.EOF)
          {
            if (reader.NodeType == XmlNodeType.Element)
            {
              // A self-closing child such as an empty list element carries no data. It is skipped
              // by a single Read and never raises TagNotFound.
              if (!reader.IsEmptyElement)
              {
                currParameter = reader.LocalName;
                // nameHelper decides whether the current tag belongs to a given property. A tag
                // that matches none of the eight lists or Version falls through to TagNotFound, so
                // an unexpected child stops the whole read.
                if (nameHelper.IsProperty("AlarmDatas", currParameter))
                {
                  NhAlarmData obj = new NhAlarmData();
                  // The child entity parses its own element from the shared reader. This loop then
                  // carries on from wherever that call leaves the reader.
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (AlarmDatas == null)
                      AlarmDatas = new List<NhAlarmData>();
                    AlarmDatas.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("BinaryDatas", currParameter))
                {
                  NhBinaryData obj = new NhBinaryData();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (BinaryDatas == null)
                      BinaryDatas = new List<NhBinaryData>();
                    BinaryDatas.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("CharacteristicValueDataMeasurementDataMaps", currParameter))
                {
                  NhCharacteristicValueDataMeasurementDataMap obj = new NhCharacteristicValueDataMeasurementDataMap();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (CharacteristicValueDataMeasurementDataMaps == null)
                      CharacteristicValueDataMeasurementDataMaps = new List<NhCharacteristicValueDataMeasurementDataMap>();
                    CharacteristicValueDataMeasurementDataMaps.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("CharacteristicValueDatas", currParameter))
                {
                  NhCharacteristicValueData obj = new NhCharacteristicValueData();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (CharacteristicValueDatas == null)
                      CharacteristicValueDatas = new List<NhCharacteristicValueData>();
                    CharacteristicValueDatas.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("Comments", currParameter))
                {
                  NhComment obj = new NhComment();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (Comments == null)
                      Comments = new List<NhComment>();
                    Comments.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("Files", currParameter))
                {
                  NhFile obj = new NhFile();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (Files == null)
                      Files = new List<NhFile>();
                    Files.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("JobDatas", currParameter))
                {
                  NhJobData obj = new NhJobData();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (JobDatas == null)
                      JobDatas = new List<NhJobData>();
                    JobDatas.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("MeasurementDatas", currParameter))
                {
                  NhMeasurementData obj = new NhMeasurementData();
                  obj.FromXml(reader);
                  if (obj != null)
                  {
                    if (MeasurementDatas == null)
                      MeasurementDatas = new List<NhMeasurementData>();
                    MeasurementDatas.Add(obj);
                  }
                }
                else if (nameHelper.IsProperty("Version", currParameter))
                {
                  // Only the Version branch fills exceptionParameter and expectedType. A failure
                  // inside a list item is wrapped with whatever these held last: empty and null,
                  // or the Version values if Version came earlier.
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
              // Parsing ends cleanly only at the end tag whose name equals the root's name. Other
              // end tags, text and comments are stepped over one node at a time.
              if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == parentTag)
                return;
              else if (reader.EOF)
                throw new Exception($"End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhMeasuredDataReadWriteType reached.");
              else
                reader.Read();
            }
          }
        }
        catch (Exception ex)
        {
          // Reader errors already typed as NhXmlReaderException, including TagNotFound, pass
          // through unchanged. Any other exception is wrapped as InvalidCast, with the current tag
          // and last value attached.
          if (ex is NhXmlReaderException)
            throw;
          else
            throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), parentTag, currParameter, value, ex, exceptionParameter, expectedType);
        }
      }
    }
    public override string ToXml()
    {
      XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhMeasuredDataReadWriteType));
      string className = nameHelper.GetXmlClassname();
      // A blank XML class name would yield an unnamed root element, so it is rejected before
      // anything is written.
      if (string.IsNullOrWhiteSpace(className))
        throw new NhXmlReaderException(GetType(), className);
      StringBuilder builder = new StringBuilder();
      XmlWriter writer = XmlWriter.Create(builder);
      writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
      writer.WriteStartElement(nameHelper.GetXmlClassname());
      // Stamps the object with the current version before writing. Every ToXml() call therefore
      // overwrites Version on this instance, not just in the output.
      Version = GetCurrentVersion();
      ToXml(writer);
      writer.WriteEndElement();
      writer.WriteEndDocument();
      // Disposing the writer flushes its buffered output into the StringBuilder. Reading the
      // builder before this could give an incomplete document.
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
        nameHelper = new XmlNameHelper(typeof(NhMeasuredDataReadWriteType));
      // Each non-null item is wrapped in its own element named after the list, with null lists and
      // null items left out. For example, two alarms produce two sibling AlarmDatas elements.
      // Lists appear in the fixed order alarms, binary data, maps, characteristic values,
      // comments, files, jobs, measurements.
      if (AlarmDatas != null)
      {
        foreach (var obj in AlarmDatas)
        {
          if (obj != null)
          {
            writer.WriteStartElement("AlarmDatas");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (BinaryDatas != null)
      {
        foreach (var obj in BinaryDatas)
        {
          if (obj != null)
          {
            writer.WriteStartElement("BinaryDatas");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (CharacteristicValueDataMeasurementDataMaps != null)
      {
        foreach (var obj in CharacteristicValueDataMeasurementDataMaps)
        {
          if (obj != null)
          {
            writer.WriteStartElement("CharacteristicValueDataMeasurementDataMaps");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (CharacteristicValueDatas != null)
      {
        foreach (var obj in CharacteristicValueDatas)
        {
          if (obj != null)
          {
            writer.WriteStartElement("CharacteristicValueDatas");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (Comments != null)
      {
        foreach (var obj in Comments)
        {
          if (obj != null)
          {
            writer.WriteStartElement("Comments");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (Files != null)
      {
        foreach (var obj in Files)
        {
          if (obj != null)
          {
            writer.WriteStartElement("Files");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (JobDatas != null)
      {
        foreach (var obj in JobDatas)
        {
          if (obj != null)
          {
            writer.WriteStartElement("JobDatas");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      if (MeasurementDatas != null)
      {
        foreach (var obj in MeasurementDatas)
        {
          if (obj != null)
          {
            writer.WriteStartElement("MeasurementDatas");
            obj.ToXml(writer);
            writer.WriteEndElement();
          }
        }
      }
      // Version is always written last, after all list elements, whether or not any list had
      // items.
      writer.WriteStartElement("Version");
      writer.WriteValue(Version);
      writer.WriteEndElement();
    }
    #endregion
  }
}
