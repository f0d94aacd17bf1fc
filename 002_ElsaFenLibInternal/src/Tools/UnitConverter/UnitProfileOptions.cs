/*
 * Holds the selected unit profile and a map from Guid to CustomProfileSettings, and writes and
 * reads them as XML by hand through IXmlSerializable. WriteXml emits a UnitProfileOptions element
 * holding SelectedProfile, then a collection element with one item per map entry. Each item has a
 * key Guid string and a value element that wraps the XmlSerializer output for the settings.
 * ReadXml reads the same layout inside an enclosing wrapper element and refills the map.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.UnitConverter
{
  public class UnitProfileOptions : IXmlSerializable
  {
    #region Fields
    private const string UnitprofileoptionsElement = "UnitProfileOptions";
    private const string SelectedProfileElement = "SelectedProfile";
    private const string CollectionElement = "collection";
    private const string ItemElement = "item";
    private const string KeyElement = "key";
    private const string ValueElement = "value";
    /// <summary>
    /// The dictionary is readonly and PreferredUnits has no setter, so callers can change its
    /// contents but not swap the instance; ReadXml clears and refills it in place.
    /// </summary>
    private readonly Dictionary<Guid, CustomProfileSettings> preferredUnits = new Dictionary<Guid, CustomProfileSettings>();
    #endregion

    #region Properties
    public UnitProfile SelectedProfile { get; set; }
    public Dictionary<Guid, CustomProfileSettings> PreferredUnits { get { return preferredUnits; } }
    #endregion

    #region Methods
    public XmlSchema GetSchema() => null;

    public UnitProfileOptions Clone()
    {
      var profileOptionsClone = new UnitProfileOptions
      {
        SelectedProfile = SelectedProfile,
      };
      foreach (var kvp in preferredUnits)
      {
        // The clone gets its own dictionary, and each of its values comes from
        // CustomProfileSettings.Clone.
        profileOptionsClone.PreferredUnits.Add(kvp.Key, kvp.Value.Clone());
      }
      return profileOptionsClone;
    }

    public void ReadXml(XmlReader reader)
    {
      reader.ReadStartElement();
      reader.ReadStartElement(UnitprofileoptionsElement);
      // Expects the name written by SelectedProfile.ToString(); text that matches no UnitProfile
      // member makes Enum.Parse throw.
      SelectedProfile = (UnitProfile)Enum.Parse(typeof(UnitProfile), reader.ReadElementString(SelectedProfileElement));
      reader.ReadEndElement();
      reader.MoveToContent();
      // This must be checked before ReadStartElement consumes the collection start tag.
      var collectionIsEmpty = reader.IsEmptyElement;
      reader.ReadStartElement(CollectionElement);
      preferredUnits.Clear();
      // Stops at the collection's end tag. An empty collection written as a self-closing element
      // has no items and no end tag of its own.
      while (!collectionIsEmpty && reader.NodeType != XmlNodeType.EndElement)
      {
        reader.ReadStartElement(ItemElement);
        var guid = new Guid(reader.ReadElementString(KeyElement));
        reader.ReadStartElement(ValueElement);
        var s = new XmlSerializer(typeof(CustomProfileSettings));
        var adjustedUnits = (CustomProfileSettings)s.Deserialize(reader);
        // Dictionary.Add throws if the XML repeats a key.
        preferredUnits.Add(guid, adjustedUnits);
        reader.ReadEndElement();
        reader.ReadEndElement();
      }
      // The first end tag closes a non-empty collection and the second closes the wrapper opened
      // at the start.
      if (!collectionIsEmpty)
      {
        reader.ReadEndElement();
      }
      reader.ReadEndElement();
    }

    /// <summary>
    /// The enclosing element is written by the caller, not here; ReadXml opens it first and closes
    /// it last.
    /// </summary>
    public void WriteXml(XmlWriter writer)
    {
      writer.WriteStartElement(UnitprofileoptionsElement, string.Empty);
      writer.WriteElementString(SelectedProfileElement, SelectedProfile.ToString());
      writer.WriteEndElement();

      writer.WriteStartElement(CollectionElement);
      var s = new XmlSerializer(typeof(CustomProfileSettings));
      var ns = new XmlSerializerNamespaces();
      // Mapping the empty prefix to no namespace stops XmlSerializer from adding the default xsi
      // and xsd declarations to each value.
      ns.Add(string.Empty, string.Empty);
      foreach (var kvp in preferredUnits)
      {
        writer.WriteStartElement(ItemElement);
        writer.WriteElementString(KeyElement, kvp.Key.ToString());
        writer.WriteStartElement(ValueElement);
        s.Serialize(writer, kvp.Value, ns);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
    }
    #endregion
  }
}
