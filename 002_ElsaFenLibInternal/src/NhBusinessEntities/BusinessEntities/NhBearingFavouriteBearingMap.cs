using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using System;
using System.Xml;
using System.Text;
using System.IO;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// Link record between a bearing and a favourite list. CurrentUuid and the Guids of the two
    /// related objects are written to and read from XML; the objects themselves are not.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhBearingFavouriteBearingMap : NhCurrentUuidEntity
    {
        /// <summary>
        /// Gets or sets the bearing.
        /// </summary>
        /// <value>
        /// The bearing.
        /// </value>
        [XmlIgnore()]
        [XmlName("Bearing")]
        public virtual NhBearing Bearing { get; set; }

        private Guid? bearingGuid = null;

        /// <summary>
        /// Guid of the Bearing or null if it is not set. Do NOT set this property
        /// if you have already set the property 'Bearing' with an object if it is already saved in the database.
        /// This set operation takes NO effect. This Property is used for XML reading without the need to load all foreign
        /// objects from the databsase if this datas are not needed.
        /// </summary>
        [XmlElement("Bearing")]
        public virtual Guid? BearingGuid
        {
          get
          {
              // A loaded Bearing always wins. The stored bearingGuid is only returned while
              // Bearing is null, so setting it has no visible effect once an object is assigned.
              return (Bearing == null) ? bearingGuid : Bearing.CurrentUuid;
          }
          set
          {
              // The value is kept even when Bearing is set, and it becomes visible again if
              // Bearing is later set to null.
              bearingGuid = value;
          }
        }

        /// <summary>
        /// Gets or sets the bearing favourite.
        /// </summary>
        /// <value>
        /// The bearing favourite.
        /// </value>
        [XmlIgnore()]
        [XmlName("BearingFavourite")]
        public virtual NhBearingFavourite BearingFavourite { get; set; }

        private Guid? bearingFavouriteGuid = null;

        /// <summary>
        /// Guid of the BearingFavourite or null if it is not set.Do NOT set this property
        /// if you have already set the property 'BearingFavourite' with an object if it is already saved in the database.
        /// This set operation takes NO effect. This Property is used for XML reading without the need to load all foreign
        /// objects from the databsase if this datas are not needed.
        /// </summary>
        [XmlElement("BearingFavourite")]
        public virtual Guid? BearingFavouriteGuid
        {
          get
          {
              // Same rule as BearingGuid: the loaded BearingFavourite's CurrentUuid takes
              // precedence over the stored Guid.
              return (BearingFavourite == null) ? bearingFavouriteGuid : BearingFavourite.CurrentUuid;
          }
          set
          {
              bearingFavouriteGuid = value;
          }
        }

            /// <summary>
        /// This method copies all properties from the incoming object to the current object.
        /// </summary>
        /// <param name="objectCopyFrom">
        /// The incoming object
        /// </param>
        public virtual void CopyPropertiesFrom(NhBearingFavouriteBearingMap objectCopyFrom)
        {
            // Bearing and BearingFavourite are copied as references, so both objects end up
            // sharing the same related instances. The private Guid fields are copied as well.
            this.CurrentUuid = objectCopyFrom.CurrentUuid;
            this.Bearing = objectCopyFrom.Bearing;
            this.BearingFavourite = objectCopyFrom.BearingFavourite;
            this.bearingGuid = objectCopyFrom.bearingGuid;
            this.bearingFavouriteGuid = objectCopyFrom.bearingFavouriteGuid;
        }

        public NhBearingFavouriteBearingMap()
            : base() { }

        /// <summary>
        /// This method overrides the FromXml method of the base class
        /// </summary>
        /// <param name="xml">The xml as string</param>
        public override void FromXml(string xml)
        {
            // Null, empty or whitespace-only input leaves the object unchanged and throws nothing.
            if (string.IsNullOrWhiteSpace(xml))
                return;

            using (StringReader strRead = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(strRead);
                // Skips the XML declaration and any leading non-element nodes, so the reader rests
                // on the root element that the reader overload expects. If no element is found,
                // the reader ends at EOF and the overload does nothing.
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && !reader.EOF)
                    reader.Read();

                this.FromXml(reader);
            }
        }

        /// <summary>
        /// This method overrides the FromXml method of the base class
        /// </summary>
        /// <param name="reader">The xml reader. Must set outside the class at the root element of this class.</param>
        public override void FromXml(XmlReader reader)
        {

            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhBearingFavouriteBearingMap));
            // An empty root element such as <X/> carries no data and leaves every property
            // unchanged.
            if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
            {
                string usedElementName = reader.LocalName;
                string usedText = string.Empty;
                string actualRootName = reader.LocalName;

                string actualElementName = string.Empty;
                Type actualType = null;
                try
                {
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Whitespace) reader.Read();
                   
                    // Text directly inside the root means this is a reference written as just the
                    // Guid. Only CurrentUuid is set, and the flag tells later code to load the
                    // rest from the database. The method returns without consuming the root end
                    // tag.
                    if (reader.HasValue)
                    {
                        MustLoadFromDatabase = true;
                        this.CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                
                        return;
                    }
                    while (!reader.EOF)
                    {
                        // Names on the ignore list fall through to the else branch, where the
                        // reader steps past them node by node instead of reading their content.
                        if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhBearingFavouriteBearingMapNames.Ignore(reader.LocalName))
                        {
                            // Empty child elements are skipped, so the matching property keeps its
                            // current value.
                            if (reader.IsEmptyElement)
                            {
                                reader.Read();
                                continue;
                            }
                            usedElementName = reader.LocalName;

                            if (nameHelper.IsProperty("CurrentUuid", usedElementName))
                            {
                                actualElementName = "CurrentUuid";
                                actualType = typeof(Guid);

                                // ReadElementContentAsString already moves past the end tag, which
                                // is why this branch does not call Read again.
                                usedText = reader.ReadElementContentAsString();
                                this.CurrentUuid = Guid.Parse(usedText);
                            }
                            else if (nameHelper.IsProperty("Bearing", usedElementName))
                            {
                                // A Guid-only element gives a bearing marked to load from the
                                // database.
                                this.Bearing = new NhBearing();
                                this.Bearing.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("BearingFavourite", usedElementName))
                            {
                                this.BearingFavourite = new NhBearingFavourite();
                                this.BearingFavourite.FromXml(reader);
                            }
                            else
                            {
                                // Any element name that is neither known nor ignored fails the
                                // whole read. Properties read before it keep their new values.
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, this.GetType(),
                                actualRootName, //Root Name
                                usedElementName //used Element Name
                            );
                            }
                        }
                        else
                        {
                            //Exit
                            if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == actualRootName)
                            {
                                return;
                            }
                            else if (reader.EOF)
                            {
                                throw new Exception("End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhBearingFavouriteBearingMap reached.");
                            }
                            reader.Read();
                        }
                    }
                }
                catch (Exception E)
                {
                    // Reader exceptions pass through unchanged. Any other failure, for example
                    // Guid.Parse rejecting the text, is wrapped with the last element name, its
                    // text and its expected type.
                    if (E is NhXmlReaderException)
                        throw;
                    throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, this.GetType(), actualRootName,
                            usedElementName, usedText , E, actualElementName, actualType);
                }

            }
        }

        /// <summary>
        /// write all properties to xml file and return the given xml as string.
        /// </summary>
        public override string ToXml()
        {
            XmlNameHelper nameHelper = new XmlNameHelper(typeof(NhBearingFavouriteBearingMap));
            string EntityName = nameHelper.GetXmlClassname();

            if (string.IsNullOrWhiteSpace(EntityName))
                throw new NhXmlReaderException(this.GetType(), EntityName);

            StringBuilder sb = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(sb))
            {
                // Add processing instructions
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");

                // Add root element
                writer.WriteStartElement(nameHelper.GetXmlClassname());

                this.ToXml(writer);

                // End the document
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            string result = sb.ToString();

            // XmlWriter always writes at least the root element here, so a null result is not
            // expected in practice.
            return (string.IsNullOrWhiteSpace(result)) ? null : result;
        }

        public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
            if (nameHelper == null)
                nameHelper = new XmlNameHelper(typeof(NhBearingFavouriteBearingMap));

            // The related objects are written as their Guids only, and a missing one is omitted.
            if (BearingGuid != null)
            {
                writer.WriteStartElement("Bearing");
                writer.WriteValue(BearingGuid.Value.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("CurrentUuid");
            writer.WriteValue(this.CurrentUuid.ToString());
            writer.WriteEndElement();
            if (BearingFavouriteGuid != null)
            {
                writer.WriteStartElement("BearingFavourite");
                writer.WriteValue(BearingFavouriteGuid.Value.ToString());
                writer.WriteEndElement();
            }



        }

    }
}
