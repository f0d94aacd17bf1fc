/*
 * Holds a group record that ties a validator to measurement data and a unit, together with an
 * average value and a unit string. It follows the same scheme as the validator. Each related
 * entity is either a loaded object or a Guid kept in a private field, and the matching *Guid
 * property prefers the object's id. ToXml writes the ids of related entities, and FromXml reads
 * either a bare id or a full element list. Reading a nested Validator element calls
 * NhValidator.FromXml(reader), so validator XML can appear inside group XML.
 */
#region

using System;
using System.IO;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Extensions;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    public class NhValidatorGroup : NhCurrentUuidEntity
    {
        /// <summary>
        /// Ids of related entities whose objects are not loaded. They are read only while the
        /// matching object property is null.
        /// </summary>
        private Guid? measurementDataGuid;
        private Guid? unitGuid;
        private Guid? validatorGuid;

        public NhValidatorGroup()
        {
        }

        [XmlElement]
        [XmlName("AverageValue")]
        public virtual double AverageValue { get; set; }

        [XmlElement]
        [XmlName("UnitString")]
        public virtual string UnitString { get; set; }

        [XmlIgnore]
        [XmlName("MeasurementData")]
        public virtual NhMeasurementData MeasurementData { get; set; }

        [XmlIgnore]
        [XmlName("Unit")]
        public virtual NhUnit Unit { get; set; }

        [XmlIgnore]
        [XmlName("Validator")]
        public virtual NhValidator Validator { get; set; }

        /// <summary>
        /// The getter returns MeasurementData's CurrentUuid when it is loaded, otherwise the stored
        /// field. The setter stores the value and also pushes a non-null value into a loaded
        /// object.
        /// </summary>
        [XmlElement(nameof(MeasurementData))]
        public virtual Guid? MeasurementDataGuid
        {
            get
            {
                return MeasurementData == null
                           ? measurementDataGuid
                           : new Guid?(MeasurementData.CurrentUuid);
            }
            set
            {
                measurementDataGuid = value;
                if (MeasurementData != null && value != null)
                    MeasurementData.CurrentUuid = value.Value;
            }
        }

        /// <summary>
        /// Same object-first rule as MeasurementDataGuid, applied to Unit.
        /// </summary>
        [XmlElement(nameof(Unit))]
        public virtual Guid? UnitGuid
        {
            get { return Unit == null ? unitGuid : new Guid?(Unit.CurrentUuid); }
            set
            {
                unitGuid = value;
                if (Unit != null && value != null) Unit.CurrentUuid = value.Value;
            }
        }

        /// <summary>
        /// Same object-first rule as MeasurementDataGuid, applied to Validator.
        /// </summary>
        [XmlElement(nameof(Validator))]
        public virtual Guid? ValidatorGuid
        {
            get { return Validator == null ? validatorGuid : new Guid?(Validator.CurrentUuid); }
            set
            {
                validatorGuid = value;
                if (Validator != null && value != null) Validator.CurrentUuid = value.Value;
            }
        }

        /// <summary>
        /// Shallow copy: related objects are shared by reference. A null source throws on the first
        /// line.
        /// </summary>
        public virtual void CopyPropertiesFrom(NhValidatorGroup objectCopyFrom)
        {
            AverageValue = objectCopyFrom.AverageValue;
            CurrentUuid = objectCopyFrom.CurrentUuid;
            UnitString = objectCopyFrom.UnitString;

            MeasurementData = objectCopyFrom.MeasurementData;
            Unit = objectCopyFrom.Unit;
            Validator = objectCopyFrom.Validator;
            // Backing fields are assigned directly. Going through the setters would overwrite the
            // ids inside the objects just shared from the source.
            measurementDataGuid = objectCopyFrom.measurementDataGuid;
            unitGuid = objectCopyFrom.unitGuid;
            validatorGuid = objectCopyFrom.validatorGuid;
        }

        /// <summary>
        /// Blank input returns at once. Otherwise the reader skips the declaration and other nodes
        /// to the first element before parsing.
        /// </summary>
        public override void FromXml(string xml)
        {
			if (string.IsNullOrWhiteSpace(xml))
				return;

			using (var sr = new StringReader(xml))
            using (var reader = XmlReader.Create(sr))
            {
                while ((reader.NodeType != XmlNodeType.Element || reader.LocalName.ToLower() == "xml") && reader.EOF == false) 
                    reader.Read();

                FromXml(reader);
            }
        }

        /// <summary>
        /// The reader must be on this entity's start element, and an empty element is ignored. The
        /// loop stops at the end tag whose name matches the wrapper.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            var nameHelper = new XmlNameHelper(typeof(NhValidatorGroup));
            if (reader.NodeType != XmlNodeType.Element || reader.IsEmptyElement) return;
            var localNameElementStart = reader.LocalName;
            var value = string.Empty;
            var localNameElement = reader.LocalName;
            var propertyName = string.Empty;
            Type propertyType = null;
            try
            {
                reader.Read();
                while (reader.NodeType == XmlNodeType.Whitespace)
                    reader.Read();
                // Text directly inside the wrapper is read as an id-only reference. The entity is
                // flagged to be loaded from the database, and the reader is left on the end tag.
                if (reader.HasValue)
                {
                    MustLoadFromDatabase = true;
                    CurrentUuid = Guid.Parse(reader.ReadContentAsString());
                    return;
                }
                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element && !NhBusinessEntitiesXmlNames.NhValidatorGroupNames.Ignore(reader.LocalName))
                    {
                        if (!reader.IsEmptyElement)
                        {
                            localNameElementStart = reader.LocalName;
                            if (nameHelper.IsProperty("AverageValue", localNameElementStart))
                            {
                                propertyName = "AverageValue";
                                propertyType = typeof(double);
                                value = reader.ReadElementContentAsString();
                                // Parsed with the invariant culture to match ToXml. A value
                                // written as 12.5 reads back as 12.5 whatever the local decimal
                                // separator is.
                                AverageValue = double.Parse(value, CultureInfo.InvariantCulture);
                            }
                            else if (nameHelper.IsProperty("CurrentUuid", localNameElementStart))
                            {
                                propertyName = "CurrentUuid";
                                propertyType = typeof(Guid);
                                value = reader.ReadElementContentAsString();
                                CurrentUuid = Guid.Parse(value);
                            }
                            else if (nameHelper.IsProperty("MeasurementData", localNameElementStart))
                            {
                                // The nested entity parses its own element, in either id-only or
                                // full form, and consumes it.
                                MeasurementData = new NhMeasurementData();
                                MeasurementData.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("Unit", localNameElementStart))
                            {
                                Unit = new NhUnit();
                                Unit.FromXml(reader);
                            }
                            else if (nameHelper.IsProperty("UnitString", localNameElementStart))
                            {
                                propertyName = "UnitString";
                                propertyType = typeof(string);
                                value = reader.ReadElementContentAsString();
                                UnitString = value;
                            }
                            else if (nameHelper.IsProperty("Validator", localNameElementStart))
                            {
                                // Delegates to the validator's reader, which takes either a bare
                                // id or a full validator element.
                                Validator = new NhValidator();
                                Validator.FromXml(reader);
                            }
                            else
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.TagNotFound, GetType(),
                                                               localNameElement, localNameElementStart, "");
                        }
                        else
                            reader.Read();
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == localNameElement) break;
                    else
                    {
                        // Running out of input before the wrapper closes throws, and the catch
                        // wraps that error as InvalidCast.
                        if (reader.EOF)
                            throw new Exception(
                                "End of File in from xml method of ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhValidatorGroup reached.");
                        reader.Read();
                    }
                }
            }
            catch (Exception exc)
            {
                // Reader exceptions pass through unchanged. Any other error is wrapped with the
                // element names and the last property, type and value read.
                if (exc is NhXmlReaderException) throw;
                                throw new NhXmlReaderException(NhXmlReaderExceptionEnum.InvalidCast, GetType(),
                                                               localNameElement, localNameElementStart, value, exc,
                                               propertyName, propertyType);
            }
        }

        /// <summary>
        /// Throws if the helper gives no class name. Otherwise it writes a declaration and a root
        /// element and fills the body via ToXml(writer).
        /// </summary>
        public override string ToXml()
        {
            var nameHelper = new XmlNameHelper(typeof(NhValidatorGroup));
            var localName = nameHelper.GetXmlClassname();
            if (string.IsNullOrWhiteSpace(localName))
                throw new NhXmlReaderException(GetType(), localName);
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
            {
                writer.WriteProcessingInstruction("xml", "version=\"1.0\"");
                writer.WriteStartElement(nameHelper.GetXmlClassname());
	            this.ToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            var xml = builder.ToString();
            return string.IsNullOrWhiteSpace(xml) ? null : xml;
        }

	    /// <summary>
	    /// Related entities are written only as Guid text, taken from the *Guid properties so a
	    /// loaded object's id wins. Each is omitted when no id is known.
	    /// </summary>
	    public override void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
	    {
		    if (nameHelper == null)
			    nameHelper = new XmlNameHelper(typeof(NhValidatorGroup));

		    writer.WriteStartElement("AverageValue");
		    // The invariant culture keeps the decimal separator a period, so double.Parse above
		    // can read it back.
		    writer.WriteValue(AverageValue.ToString(CultureInfo.InvariantCulture));
		    writer.WriteEndElement();
		    writer.WriteStartElement("CurrentUuid");
		    writer.WriteValue(CurrentUuid.ToString());
		    writer.WriteEndElement();
		    if (MeasurementDataGuid != null)
		    {
			    writer.WriteStartElement("MeasurementData");
			    writer.WriteValue(MeasurementDataGuid.Value.ToString());
			    writer.WriteEndElement();
		    }

		    if (UnitGuid != null)
		    {
			    writer.WriteStartElement("Unit");
			    writer.WriteValue(UnitGuid.Value.ToString());
			    writer.WriteEndElement();
		    }

		    writer.WriteStartElement("UnitString");
		    writer.WriteValue(UnitString);
		    writer.WriteEndElement();
		    if (ValidatorGuid != null)
		    {
			    writer.WriteStartElement("Validator");
			    writer.WriteValue(ValidatorGuid.Value.ToString());
			    writer.WriteEndElement();
		    }
	    }
	}
}
