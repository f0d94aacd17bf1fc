/*
 * Describes a unit type: a list of integration entries, a Guid for its SI unit and a list of
 * locale entries, with value equality and conversion to and from XML. FromXml(XmlReader) collects
 * repeated Integration and Locale elements into lists and assigns them as arrays only when the
 * root end tag is reached, using null when a list is empty. SiUnit is parsed as a Guid. Setting
 * SiUnitInstance copies that unit's CurrentUuid into SiUnit, but setting SiUnit never updates
 * SiUnitInstance. ToXml writes the non-null array entries, then SiUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit
{
  /// <inheritdoc cref="BusinessEntities.Unit.NhUnitType"/>
	[Serializable]
	[XmlType(Namespace = "http://services.example/synergia/")]
	[XmlName("UnitTypeDetails")]
	public class NhUnitTypeDetails : NhBaseEntity, IEquatable<NhUnitTypeDetails>
	{
    /// <summary>
    /// Contains the parameter for the unit integration.
    /// </summary>
    [XmlElement("Integration")]
    [XmlName("Integration")]
    public NhUnitIntegration[] Integration { get; set; }

    /// <summary>
    /// Contains the UUID of the main unit subordinated by this unit.
    /// </summary>
    [XmlElement]
    [XmlName("SiUnit")]
    public Guid SiUnit { get; set; }

    /// <summary>
    /// Contains the list of each unit locale information.
    /// </summary>
    [XmlElement("Locale")]
    [XmlName("Locale")]
    public NhUnitLocale[] Locale { get; set; }

    #region Properties

    /// <summary>
    /// Backing field for SiUnitInstance; it is kept out of XML and is not part of equality or the
    /// hash.
    /// </summary>
    private NhUnit siunitInstance;

    [XmlIgnore]
    public NhUnit SiUnitInstance
    {
      get
      {
        return siunitInstance;
      }
      set
      {
        siunitInstance = value;
        // Assigning null clears the instance but leaves SiUnit at its last value.
        if (siunitInstance != null)
        {
          SiUnit = siunitInstance.CurrentUuid;
        }
      }
    }
	  #endregion
	  #region IEquatable
		/// <inheritdoc />
		public bool Equals(NhUnitTypeDetails other)
		{
			// Check whether the compared object is null.
			if (other is null)
				return false;

			// Check whether the compared object references the same data.
			if (ReferenceEquals(this, other))
				return true;

			var comparison = true;
      // Arrays are compared entry by entry, in order, so two instances holding equal but separate
      // Integration or Locale arrays are equal.
      comparison = comparison && (ReferenceEquals(other.Integration, Integration) || (other.Integration != null && Integration != null && other.Integration.SequenceEqual(Integration)));
      // Guid equality compares the full value, so an unset SiUnit matches only another unset one.
      comparison = comparison && other.SiUnit.Equals(SiUnit);
      // Same rule as for Integration: two null arrays are equal, a null and a non-null array are
      // not, and entries are compared with their own Equals.
      comparison = comparison && (ReferenceEquals(other.Locale, Locale) || (other.Locale != null && Locale != null && other.Locale.SequenceEqual(Locale)));

			return comparison;
		}

    #region basic overrides

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			return Equals(obj as NhUnitTypeDetails);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
        // The arrays contribute their entry counts, consistent with the content comparison
        // of the arrays in Equals.
        hash = (hash * 397) ^ (Integration != null ? Integration.Length : 0);
        hash = (hash * 397) ^ SiUnit.GetHashCode();
        hash = (hash * 397) ^ (Locale != null ? Locale.Length : 0);
				return hash;
			}
		}

    #endregion

	  #endregion
		#region IParsable

		/// <inheritdoc />
		public override void FromXml(string xml)
		{
			if (String.IsNullOrWhiteSpace(xml))
				return;

			using var stringReader = new System.IO.StringReader(xml);
			var reader = XmlReader.Create(stringReader);
			// Skips everything up to the first element, including any element named "xml" in any
			// letter case.
			while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
			{
				reader.Read();
			}

			FromXml(reader);
		}

		/// <inheritdoc />
		public override void FromXml(XmlReader reader)
		{
			var orgNames = new XmlNameHelper(typeof(NhUnitTypeDetails));

			// A non-element or an empty root element leaves all properties unchanged.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				var sourceTagName = reader.LocalName;
				var content = String.Empty;
				// The root's name, kept to recognise its matching end tag.
				var castType = reader.LocalName;
				var currentName = String.Empty;
				Type type = null;
				try
				{
					reader.Read();
					while (reader.NodeType == XmlNodeType.Whitespace)
						reader.Read();

          // The entries are collected here rather than in the properties, so earlier arrays stay
          // in place until the end tag is reached.
          var Integration_List = new List<NhUnitIntegration>();
          var Locale_List = new List<NhUnitLocale>();

					while (!reader.EOF)
          {
            if (reader.NodeType == XmlNodeType.Element)
            {
              if (!reader.IsEmptyElement)
              {
                sourceTagName = reader.LocalName;

                if (orgNames.IsProperty("Integration", sourceTagName))
                {
                  var obj = new NhUnitIntegration();
                  // Each Integration element is parsed by the entry's own FromXml, and document
                  // order is kept in the list.
                  obj.FromXml(reader);

                  if (obj != null)
                  {
                    if (Integration_List == null) Integration_List = new List<NhUnitIntegration>();
                    Integration_List.Add(obj);
                  }
                }
                else if (orgNames.IsProperty("Locale", sourceTagName))
                {
                  var obj = new NhUnitLocale();
                  // Locale entries are gathered the same way, independently of any Integration
                  // elements around them.
                  obj.FromXml(reader);

                  if (obj != null)
                  {
                    if (Locale_List == null) Locale_List = new List<NhUnitLocale>();
                    Locale_List.Add(obj);
                  }
                }
                else if (orgNames.IsProperty("SiUnit", sourceTagName))
                {
                  currentName = "SiUnit";
                  type = typeof(Guid);
                  content = reader.ReadElementContentAsString();
                  // Guid.Parse throws on malformed text; the catch below reports it as InvalidCast
                  // with this content, the SiUnit name and the Guid type.
                  SiUnit = Guid.Parse(content);
                }
                else
                {
                  // Any child that names none of the three properties stops parsing.
                  throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), castType, sourceTagName);
                }
              }
              else
              {
                // Empty child elements are stepped over, so an empty Integration or Locale element
                // adds no entry.
                reader.Read();
              }
            }
            else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == castType)
            {
              // An empty list becomes null, so a parsed object with no entries equals one built
              // with null arrays.
              Integration = Integration_List.Count > 0 ? Integration_List.ToArray() : null;
              Locale = Locale_List.Count > 0 ? Locale_List.ToArray() : null;
              return;
            }
            else
            {
              if (reader.EOF)
              {
                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit.NhUnitTypeDetails reached.");
              }
              reader.Read();
            }

					}
				}
				catch (NhXmlReaderException)
				{
					// Keeps TagNotFound from being rewrapped as InvalidCast.
					throw;
				}
				catch (Exception ex)
				{
					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), castType, sourceTagName, content, ex, currentName, type);
				}
			}
		}

		/// <inheritdoc/>
		public override string ToXml()
		{
			var orgNames = new XmlNameHelper(typeof(NhUnitTypeDetails));
			var className = orgNames.GetXmlClassname();
			if (String.IsNullOrWhiteSpace(className))
				throw new NhXmlReaderException(GetType(), className);

			var sb = new System.Text.StringBuilder();

			using (var writer = XmlWriter.Create(sb))
			{
				writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

				writer.WriteStartElement(orgNames.GetXmlClassname());
				ToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndDocument();
			}

			var xml = sb.ToString();
			// Returns null rather than an empty string when nothing was written.
			if (String.IsNullOrWhiteSpace(xml))
				return null;

			return xml;
		}

		/// <inheritdoc />
		public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
		{
			if (nameHelper is null)
			{
				nameHelper = new XmlNameHelper(typeof(NhUnitTypeDetails));
			}

      // Each entry gets its own element, matching the repeated elements FromXml collects.
      if (Integration != null)
      {
        foreach (var _Integration in Integration)
        {
          // Null entries are skipped, so an array of three with one null writes two Integration
          // elements and reads back with Length 2.
          if (_Integration != null)
          {
            writer.WriteStartElement("Integration");

            _Integration.ToXml(writer);

            writer.WriteEndElement();
          }
        }
      }

      if (Locale != null)
      {
        foreach (var _Locale in Locale)
        {
          // Null Locale entries are skipped the same way.
          if (_Locale != null)
          {
            writer.WriteStartElement("Locale");

            _Locale.ToXml(writer);

            writer.WriteEndElement();
          }
        }
      }

			// SiUnit is always written, even when unset, and is written last, after both arrays.
			writer.WriteStartElement("SiUnit");
			// Guid.ToString() gives the hyphenated form, which Guid.Parse in FromXml accepts.
			writer.WriteValue(SiUnit.ToString());
			writer.WriteEndElement();
		}
		#endregion
	}
}
