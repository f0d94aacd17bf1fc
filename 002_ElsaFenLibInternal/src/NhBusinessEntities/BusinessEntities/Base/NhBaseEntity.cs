using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base
{
    /// <summary>
    /// Basic class for several types of target entities.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = NhBusinessEntitesHelper.NH_BUSINESSENTITIES_XML_NAMESPACE)]
    public class NhBaseEntity : INhIsIdentical, IContainer
    {
        /// <summary>
        /// Xml element representing the entity during its import process.
        /// </summary>
        [NonSerialized]
        private XElement importElement;
        /// <summary>
        /// The helper supplies per-type ignore lists that IsIdentical adds to the instance list
        /// below.
        /// </summary>
        private readonly IgnoredPropertiesHelper ignoredPropertiesHelper = new IgnoredPropertiesHelper();

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public NhBaseEntity()
        {
            // These names are always excluded from IsIdentical, so infrastructure state never
            // makes two entities differ. Subclasses can add more through the protected list.
            IgnoredProperties = new List<string>()
            { "DataClass", "PrimaryKey", nameof(IsReadOnlyMode), nameof(IgnoredProperties) };
        }

        #region Properties for nhibernate mapping

        /// <summary>
        /// Indicates whether this entity is in read-only mode or not. In read-only mode, this entity will not be saved.
        /// </summary>
        [XmlIgnore]
        public virtual bool IsReadOnlyMode { get; set; }

        /// <summary>
        /// Indicates whether this entity must be loaded from the database.
        /// </summary>
        [XmlIgnore]
        public virtual bool MustLoadFromDatabase { get; set; }

        /// <summary>
        /// Ignored properties while checking objects on equality.
        /// </summary>
        [XmlIgnore]
        protected List<string> IgnoredProperties { get; }

        #endregion

        #region IExchangeType implementation

        /// <summary>
        /// Initialize this entity from the given XML stream.
        /// </summary>
        public virtual void FromXml(Stream stream)
        {
            // Processing instructions are skipped by the reader here. The root-seek loop below
            // also skips a leading "xml" node whenever one still appears.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                IgnoreProcessingInstructions = true
            };

            // The stream and the reader stay open and are owned by the caller.
            XmlReader xmlReader = XmlReader.Create(stream, settings);
            //move to correct element
            while ((xmlReader.NodeType != XmlNodeType.Element || xmlReader.LocalName.ToLower() == "xml") && !xmlReader.EOF)
            {
                xmlReader.Read();
            }

            FromXml(xmlReader);
        }

        /// <summary>
        /// Initialize this entity from the given XML string.
        /// </summary>
        public virtual void FromXml(string str)
        {
        }

        /// <summary>
        /// From the given xml string the entity properties are filled.
        /// </summary>
        /// <exception cref="NhXmlReaderException"></exception>
        public virtual void FromXml(XmlReader reader)
        {
        }

        /// <summary>
        /// Get the XML representation of this entity as a string.
        /// </summary>
        public virtual string ToXml()
        {
            // The base type produces no XML; subclasses that take part in exchange override this
            // and the matching FromXml overloads.
            return string.Empty;
        }

        /// <summary>
        /// From the entity properties an xml is generated.
        /// </summary>
        public virtual void ToXml(XmlWriter writer, XmlNameHelper nameHelper = null)
        {
        }

        /// <summary>
        /// Clone this entity by calling the protected MemberwiseClone method.
        /// </summary>
        public virtual object Clone()
        {
            // This is a shallow copy, so the clone shares the IgnoredProperties list and the
            // import element with the original.
            return MemberwiseClone();
        }

        /// <summary>
        /// Store the XML element that represents this data during its import.
        /// </summary>
        public virtual void SetImportElement(XElement element)
        {
            this.importElement = element;
        }

        /// <summary>
        /// Return the XML element that represents this data during its import.
        /// </summary>
        public virtual XElement GetImportElement()
        {
            return this.importElement;
        }

        #endregion

        #region Operators
        
        /// <summary>
        /// Entity verification.
        /// </summary>
        public virtual bool IsIdentical(INhIsIdentical other, List<string> ignoreProperties, bool allowDifferentClassTypes)
        {
            // The ignore lists are combined in this order: instance list, per-type ignore list,
            // then the caller's list. Properties listed for case-insensitive comparison are still
            // compared, but without regard to case.
            var comparer = new NhCompareObjectContent
            {
                AllowDifferentClassTypes = allowDifferentClassTypes
            };
            comparer.ElementsToIgnore.AddRange(this.IgnoredProperties);
            comparer.ElementsToIgnore.AddRange(this.ignoredPropertiesHelper.GetIgnoredPropertiesByType(GetType()));
            comparer.ElementsToIgnoreCase.AddRange(this.ignoredPropertiesHelper.GetIgnoreCaseSensitivePropertiesByType(GetType()));

            // A null ignoreProperties list adds nothing to the instance and per-type lists.
            if (ignoreProperties != null)
            {
                comparer.ElementsToIgnore.AddRange(ignoreProperties);
            }

            var param = other;

            var result = comparer.Compare(this, param);

            return result;
        }

        /// <summary>
        /// Entity verification.
        /// </summary>
        public virtual bool IsIdentical(INhIsIdentical other)
        {
            // Different runtime types compare as not identical unless the three-argument overload
            // is called with allowDifferentClassTypes set to true.
            return this.IsIdentical(other, null);
        }

        /// <summary>
        /// Entity verification but ignore specific properties.
        /// </summary>
        public virtual bool IsIdentical(INhIsIdentical other, List<string> ignoreProperties)
        {
            return this.IsIdentical(other, ignoreProperties, false);
        }

        /// <summary>
        /// Set references to only type-id-association on xml export.
        /// </summary>
        public virtual void SetGuidOnlyReferences(XElement typeElement)
        {
        }

        #endregion
    }
}
