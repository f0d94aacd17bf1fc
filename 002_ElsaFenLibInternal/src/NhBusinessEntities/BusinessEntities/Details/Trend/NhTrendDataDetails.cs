/*
 * Holds a file-version string and a signal object, compares instances by those two values, and
 * converts them to and from XML. FromXml(string) moves a reader to the first element and hands it
 * to FromXml(XmlReader), which reads child elements until the end tag that matches the starting
 * element's name. ToXml() wraps ToXml(XmlWriter) in a root element named by XmlNameHelper. An
 * unknown child tag raises TagNotFound, and any other failure is rethrown as InvalidCast with the
 * tag, content, property name and type that were being read. Dispose only marks the instance as
 * disposed.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend
{
	/// <inheritdoc cref="NhTrendData"/>
	[Serializable]
	[System.Xml.Serialization.XmlType(Namespace = "http://services.example/synergia/")]
	[XmlName("TrendDataDetails")]
	public class NhTrendDataDetails : NhBaseEntity, IEquatable<NhTrendDataDetails>, IDisposable
	{
		/// <summary>
		/// Set once by Dispose; no other member of this class reads it.
		/// </summary>
		bool disposed;
		#region Properties
    /// <summary>
    /// Contains the version of the xml file.
    /// </summary>
    [System.Xml.Serialization.XmlElement]
    [XmlName("FileVersionXml")]
    public string FileVersionXml { get; set; }

    /// <summary>
    /// Contains the signal data.
    /// </summary>
    [System.Xml.Serialization.XmlElement]
    [XmlName("Signal")]
    public NhTrendDataDetailsSignal Signal { get; set; }
		#endregion
		#region IEquatable

		/// <inheritdoc />
		public bool Equals(NhTrendDataDetails other)
		{
			// Check whether the compared object is null.
			if (other is null)
				return false;

			// Check whether the compared object references the same data.
			if (ReferenceEquals(this, other))
				return true;

			var comparison = true;
			// String == compares by value, so two null versions count as equal and a null never
			// equals an empty string.
			comparison = comparison && other.FileVersionXml == FileVersionXml;
			// The static object.Equals treats two nulls as equal and one null as unequal;
			// otherwise it defers to Signal's own Equals.
			comparison = comparison && Equals(other.Signal, Signal);

			return comparison;
		}

		/// <inheritdoc />
		public override bool Equals(Object obj)
		{
			if (obj is null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			// The "as" cast yields null for any other type, so the typed Equals then returns
			// false.
			return Equals(obj as NhTrendDataDetails);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			// Overflow from the multiplications wraps instead of throwing.
			unchecked
			{
				// A null property contributes 0, so an instance with both properties null hashes
				// to 0.
				var hash = 0;
				hash = (hash * 397) ^ (FileVersionXml == null ? 0 : FileVersionXml.GetHashCode());
				hash = (hash * 397) ^ (Signal == null ? 0 : Signal.GetHashCode());
				return hash;
			}
		}

		#region IDisposable

		/// <inheritdoc />
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{
			// A second call returns here, so disposing twice is harmless.
			if (disposed) return;
			disposed = true;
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
			// Skips the declaration, whitespace and comments, and also any element named "xml" in
			// any letter case; if nothing else is found, the reader sits at the end and the
			// overload below does nothing.
			while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
			{
				reader.Read();
			}

			FromXml(reader);
		}

		/// <inheritdoc />
		public override void FromXml(XmlReader reader)
		{
			var orgNames = new XmlNameHelper(typeof(NhTrendDataDetails));

			// A non-element or an empty root element leaves both properties unchanged.
			if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
			{
				var sourceTagName = reader.LocalName;
				var content = String.Empty;
				// Keeps the root element's name so that its matching end tag can be recognised as
				// the end of this object.
				var castType = reader.LocalName;
				var currentName = String.Empty;
				Type type = null;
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
                sourceTagName = reader.LocalName;

                // XmlNameHelper decides whether the tag names the given property.
                if (orgNames.IsProperty("FileVersionXml", sourceTagName))
                {
                  currentName = "FileVersionXml";
                  type = typeof(string);
                  // This reads the text and moves past the element's end tag, so the loop resumes
                  // at the next sibling.
                  content = reader.ReadElementContentAsString();
                  FileVersionXml = content;
                }
                else if (orgNames.IsProperty("Signal", sourceTagName))
                {
                  // A repeated Signal tag replaces the earlier instance, so the last one wins.
                  Signal = new NhTrendDataDetailsSignal();
                  Signal.FromXml(reader);
                }
                else
                {
                  throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(), castType, sourceTagName);
                }
              }
              else
              {
                // Empty child elements are stepped over and leave their property unchanged.
                reader.Read();
              }
            }
            else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == castType)
            {
              // Reaching the root's end tag is the only normal exit that stops before the end of
              // the input.
              return;
            }
            else
            {
              if (reader.EOF)
              {
                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend.NhTrendDataDetails reached.");
              }
              reader.Read();
            }

					}
				}
				catch (NhXmlReaderException)
				{
					// Rethrown as is so that TagNotFound is not rewrapped as InvalidCast below.
					throw;
				}
				catch (Exception ex)
				{
					// For example, a read failure inside a child is reported with the last tag
					// name and content seen.
					throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(), castType, sourceTagName, content, ex, currentName, type);
				}
			}
		}

		/// <inheritdoc/>
		public override string ToXml()
		{
			var orgNames = new XmlNameHelper(typeof(NhTrendDataDetails));
			var className = orgNames.GetXmlClassname();
			// Without a class name, no root element could be written.
			if (String.IsNullOrWhiteSpace(className))
				throw new NhXmlReaderException(GetType(), className);

			var sb = new System.Text.StringBuilder();

			using (var writer = XmlWriter.Create(sb))
			{
				// The declaration is written as a processing instruction named "xml".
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
				nameHelper = new XmlNameHelper(typeof(NhTrendDataDetails));
			}

			// The version element is written whatever its value, whereas Signal is written only
			// when it is set.
			writer.WriteStartElement("FileVersionXml");
			writer.WriteValue(FileVersionXml);
			writer.WriteEndElement();

			if (Signal != null)
			{
				writer.WriteStartElement("Signal");

				Signal.ToXml(writer);

				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
