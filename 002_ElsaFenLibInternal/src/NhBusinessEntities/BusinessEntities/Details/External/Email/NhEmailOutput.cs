/*
 * Holds the content and trigger settings of one outgoing message and converts them to and from XML
 * by hand. FromXml(string) finds the first real element and passes the reader to
 * FromXml(XmlReader). That method hands each nested object its own reader pass, reads scalars as
 * text, and gathers repeated Recipient and MeasurementJob elements into lists that become arrays
 * only at the closing tag. ToXml() wraps what ToXml(XmlWriter, ...) writes in a root element named
 * by XmlNameHelper. In Equals, the two arrays are compared element by element, and GetHashCode
 * folds the members into one value, each step multiplying by 397.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NhBaseEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.NhBaseEntity;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
  [Serializable]
  [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
  [XmlName("EmailOutput")]
  public class NhEmailOutput : NhBaseEntity, IEquatable<NhEmailOutput>, INhExternalOutputDetails
  {
    /// <summary>
    /// Each address comes from its own repeated Recipient element; the array is null when none was
    /// read.
    /// </summary>
    [System.Xml.Serialization.XmlElement]
    [XmlName("Recipient")]
    public string[] Recipient { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("Subject")]
    public string Subject { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("Body")]
    public string Body { get; set; }

    /// <summary>
    /// Two XML spellings are listed for this property, and ToXml writes the "Localization"
    /// spelling.
    /// </summary>
    [System.Xml.Serialization.XmlElement]
    [XmlName("Localisation")]
    [XmlName("Localization")]
    public NhEmailOutputLocalization Localization { get; set; }

    /// <summary>
    /// Filled from repeated MeasurementJob elements in document order; the array is null when none
    /// was read.
    /// </summary>
    [System.Xml.Serialization.XmlElement]
    [XmlName("MeasurementJob")]
    public NhMeasurementJobOutput[] MeasurementJob { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("Timer")]
    public NhTimerOutput Timer { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("AlarmTrigger")]
    public NhAlarmTrigger AlarmTrigger { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("ArchivedData")]
    public bool ArchivedData { get; set; }

    [System.Xml.Serialization.XmlElement]
    [XmlName("EventTrigger")]
    public NhEventTrigger EventTrigger { get; set; }

    #region IEquatable<NhEmailOutput> Member

    /// <summary>
    /// Recipients and MeasurementJob compare element by element.
    /// </summary>
    public bool Equals(NhEmailOutput other)
    {
      if (other == null)
        return false;

      if (ReferenceEquals(this, other))
        return true;

      // A null array equals only null. Otherwise SequenceEqual needs the same length and order, so
      // ["a","b"] does not equal ["b","a"]. Strings compare ordinally through string.Equals.
      return
          (Recipient == null
              ? other.Recipient == null
              : other.Recipient != null && Recipient.SequenceEqual(other.Recipient))
          && string.Equals(Subject, other.Subject)
          && string.Equals(Body, other.Body)
          && Equals(Localization, other.Localization)
          && (MeasurementJob == null
              ? other.MeasurementJob == null
              : other.MeasurementJob != null && MeasurementJob.SequenceEqual(other.MeasurementJob))
          && Equals(Timer, other.Timer)
          && Equals(AlarmTrigger, other.AlarmTrigger)
          && Equals(EventTrigger, other.EventTrigger)
      ;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      if (ReferenceEquals(this, obj))
        return true;

      // An exact runtime type match is required, so a derived instance never equals a base one.
      if (obj.GetType() != GetType())
        return false;

      return Equals((NhEmailOutput)obj);
    }

    public override int GetHashCode()
    {
      // Recipient is folded with seed 17 and factor 31, and a null entry adds 0. An empty array
      // gives 17, and two null entries give 17*31 = 527, then 527*31 = 16337. MeasurementJob adds
      // only its length, so arrays that SequenceEqual treats as equal always hash alike.
      return ((((((((((((Recipient != null
          ? Recipient.Aggregate(17, (hash, recipient) => hash*31 + (recipient != null ? recipient.GetHashCode() : 0))
          : 0)*397) ^ (Subject != null
              ? Subject.GetHashCode()
              : 0))*397) ^ (Body != null
              ? Body.GetHashCode()
              : 0))*397) ^ Localization.GetHashCode())*397) ^ (MeasurementJob != null
          ? MeasurementJob.Length
          : 0))*397) ^ (Timer != null
          ? Timer.GetHashCode()
          : 0))*397
          ) ^ (AlarmTrigger != null
              ? AlarmTrigger.GetHashCode()
              : 0);
    }

    #endregion

    #region NhXml methods
    public override void FromXml(string xml)
    {
      // Null or whitespace input returns at once and leaves every property unchanged.
      if (string.IsNullOrWhiteSpace(xml))
        return;

      // ReSharper disable once UseObjectOrCollectionInitializer
      using (StringReader stringReader = new StringReader(xml))
      {
        System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stringReader);
        // ReSharper disable once AccessToModifiedClosure
        while ((reader.NodeType != System.Xml.XmlNodeType.Element
          || reader.LocalName.ToLower() == "xml") && !reader.EOF)
        {
          reader.Read();
        }

        FromXml(reader);
      }
    }
    public override void FromXml(System.Xml.XmlReader reader)
    {
      XmlNameHelper xmlNameHelper = new XmlNameHelper(typeof(NhEmailOutput));

      // The reader must sit on the element holding the properties; a self-closed element changes
      // nothing.
      if (reader.NodeType != System.Xml.XmlNodeType.Element || reader.IsEmptyElement)
        return;

      string currentTag = reader.LocalName;
      string value = string.Empty;

      string finalNodeName = reader.LocalName;
      string currentPropertyName = string.Empty;
      Type currentPropertyType = null;

      try
      {
        reader.Read();

        while (reader.NodeType == System.Xml.XmlNodeType.Whitespace)
          reader.Read();

        // Repeated elements collect here across the whole loop, and the arrays are assigned only
        // when the outer end tag is reached.
        List<NhMeasurementJobOutput> measurementJobOutputList = new List<NhMeasurementJobOutput>();
        List<string> recipientList = new List<string>();

        while (!reader.EOF) // leere Nodes müssen eingelesen werden.
        {
          if (reader.NodeType == System.Xml.XmlNodeType.Element)
          {
            // A self-closed child is skipped, so <Recipient/> adds nothing and <Subject/> leaves
            // Subject unchanged.
            if (reader.IsEmptyElement)
            {
              reader.Read();
              continue;
            }

            currentTag = reader.LocalName;

            // A new object is appended for every MeasurementJob element, so the elements' order is
            // kept.
            if (xmlNameHelper.IsProperty(nameof(MeasurementJob), currentTag))
            {
              NhMeasurementJobOutput jobOutput = new NhMeasurementJobOutput();
              jobOutput.FromXml(reader);

              if (jobOutput != null)
                measurementJobOutputList.Add(jobOutput);
            }
            else if (xmlNameHelper.IsProperty(nameof(Timer), currentTag))
            {
              // Single-valued children are recreated on every matching tag, so a later duplicate
              // replaces an earlier one.
              Timer = new NhTimerOutput();
              Timer.FromXml(reader);
            }
            else if (xmlNameHelper.IsProperty(nameof(AlarmTrigger), currentTag))
            {
              AlarmTrigger = new NhAlarmTrigger();
              AlarmTrigger.FromXml(reader);
            }
            else if (xmlNameHelper.IsProperty(nameof(EventTrigger), currentTag))
            {
              EventTrigger = new NhEventTrigger();
              EventTrigger.FromXml(reader);
            }
            else if (xmlNameHelper.IsProperty(nameof(Localization), currentTag))
            {
              currentPropertyName = nameof(Localization);
              currentPropertyType = typeof(NhEmailOutputLocalization);

              // The text is turned into the enum value by the helper, and any exception from that
              // conversion is wrapped below as InvalidCast.
              value = reader.ReadElementContentAsString();
              Localization = xmlNameHelper.GetEnumMember<NhEmailOutputLocalization>(value);
            }
            else if (xmlNameHelper.IsProperty(nameof(Recipient), currentTag))
            {
              currentPropertyName = nameof(Recipient);
              currentPropertyType = typeof(string);

              // <Recipient></Recipient> adds an empty string, whereas a self-closed Recipient adds
              // nothing.
              value = reader.ReadElementContentAsString();
              recipientList.Add(value);
            }
            else if (xmlNameHelper.IsProperty(nameof(Subject), currentTag))
            {
              currentPropertyName = nameof(Subject);
              currentPropertyType = typeof(string);

              value = reader.ReadElementContentAsString();
              Subject = value;
            }
            else if (xmlNameHelper.IsProperty(nameof(Body), currentTag))
            {
              currentPropertyName = nameof(Body);
              currentPropertyType = typeof(string);

              value = reader.ReadElementContentAsString();
              Body = value;
            }
            else if (xmlNameHelper.IsProperty(nameof(ArchivedData), currentTag))
            {
              currentPropertyName = nameof(ArchivedData);
              currentPropertyType = typeof(bool);

              value = reader.ReadElementContentAsString();
              // bool.Parse accepts "true" or "false" in any case with surrounding whitespace, but
              // "1" throws a FormatException, which is wrapped below.
              ArchivedData = bool.Parse(value);
            }
            else
              throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.TagNotFound,
                  // ReSharper disable once PossibleNullReferenceException
                  GetType(), finalNodeName, currentTag, string.Empty, null, string.Empty, null);
          }
          else if (reader.NodeType == System.Xml.XmlNodeType.EndElement
                 && reader.LocalName == finalNodeName)
          {
            // Both arrays are replaced here, not merged. For example, two MeasurementJob elements
            // and no Recipient give an array of length 2 and a null Recipient, whatever the
            // instance held before.
            MeasurementJob = measurementJobOutputList.Count > 0
                ? measurementJobOutputList.ToArray()
                : null;
            Recipient = recipientList.Count > 0
                ? recipientList.ToArray()
                : null;

            return;
          }
          else if (reader.EOF)
          {
            throw new Exception(
                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.NhExternalDeviceDetails reached.");
          }
          else
            reader.Read();
        }
      }
      catch (Exception ex)
      {
        // Reader exceptions are rethrown unchanged, and any other exception is wrapped as
        // InvalidCast together with the last tag, its text and the property's name and type.
        if (ex is Exceptions.NhXmlReaderException)
          throw;

        // ReSharper disable once PossibleNullReferenceException
        throw new Exceptions.NhXmlReaderException(Basics.Enumerations.NhXmlReaderExceptionEnum.InvalidCast,
            GetType(), finalNodeName, currentTag, value, ex,
            currentPropertyName, currentPropertyType);
      }
    }

    public override string ToXml()
    {
      XmlNameHelper xmlHelper = new XmlNameHelper(typeof(NhEmailOutput));

      string className = xmlHelper.GetXmlClassname();
      if (string.IsNullOrWhiteSpace(className))
        throw new Exceptions.NhXmlReaderException(GetType(), className);

      StringBuilder stringBuilder = new StringBuilder();

      // Disposing the writer flushes it into the builder before ToString reads the text.
      using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stringBuilder))
      {
        writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
        writer.WriteStartElement(xmlHelper.GetXmlClassname());

        this.ToXml(writer);

        writer.WriteEndElement();
        writer.WriteEndDocument();
      }

      string xmlString = stringBuilder.ToString();

      return string.IsNullOrWhiteSpace(xmlString)
          ? null
          : xmlString;
    }
    /// <summary>
    /// Writes the child elements only, in this order: MeasurementJob, Recipient, Timer,
    /// AlarmTrigger, EventTrigger, Subject, Body, Localization, ArchivedData. FromXml accepts them
    /// in any order.
    /// </summary>
    public override void ToXml(System.Xml.XmlWriter writer, XmlNameHelper nameHelper = null)
    {
      if (nameHelper == null)
        nameHelper = new XmlNameHelper(typeof(NhEmailOutput));

      if (MeasurementJob != null)
        foreach (NhMeasurementJobOutput measurementJobOutput in MeasurementJob)
        {
          // Null entries are left out, so [a, null, b] reads back as [a, b].
          if (measurementJobOutput != null)
          {
            writer.WriteStartElement("MeasurementJob");
            measurementJobOutput.ToXml(writer);
            writer.WriteEndElement();
          }
        }

      if (Recipient != null)
        foreach (string recipient in Recipient)
        {
          if (recipient != null)
          {
            writer.WriteStartElement("Recipient");
            writer.WriteValue(recipient);
            writer.WriteEndElement();
          }
        }

      if (Timer != null)
      {
        writer.WriteStartElement("Timer");
        Timer.ToXml(writer);
        writer.WriteEndElement();
      }
      if (AlarmTrigger != null)
      {
        writer.WriteStartElement("AlarmTrigger");
        AlarmTrigger.ToXml(writer);
        writer.WriteEndElement();
      }
      if (EventTrigger != null)
      {
        writer.WriteStartElement("EventTrigger");
        EventTrigger.ToXml(writer);
        writer.WriteEndElement();
      }

      // Subject and Body are always written, unlike the nested objects, which are written only
      // when not null.
      writer.WriteStartElement("Subject");
      writer.WriteValue(Subject);
      writer.WriteEndElement();

      writer.WriteStartElement("Body");
      writer.WriteValue(Body);
      writer.WriteEndElement();

      writer.WriteStartElement("Localization");
      // Writes the helper's XML name for the current enum value, the counterpart of GetEnumMember
      // in FromXml.
      writer.WriteValue(nameHelper.GetEnumXmlName<NhEmailOutputLocalization>(Localization.ToString()));
      writer.WriteEndElement();
      writer.WriteStartElement("ArchivedData");
      // bool.ToString gives "True" or "False", which bool.Parse reads back.
      writer.WriteValue(ArchivedData.ToString());
      writer.WriteEndElement();
    }
    #endregion
  }
}
