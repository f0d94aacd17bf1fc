namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    #region Using

    using System;
    using System.Linq;
    using System.Xml.Serialization;

    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

    #endregion

    /// <summary>
    /// Base class of the templates.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    [XmlName("BaseTemplate")]
    public class NhBaseTemplate : NhBaseEntity, IEquatable<NhBaseTemplate>
    {
        #region Properties

        /// <summary>
        /// The output of this template
        /// </summary>
        [XmlElement("TemplateOutput")]
        [XmlName("TemplateOutput")]
        public NhTemplateOutput[] TemplateOutput
        { get; set; }

        /// <summary>
        /// The version of this template
        /// </summary>
        [XmlElement]
        [XmlName("TemplateVersion")]
        public int TemplateVersion
        { get; set; }

        /// <summary>
        /// Devices that can use this template
        /// </summary>
        [XmlElement("UsableByDevice")]
        [XmlName("UsableByDevice")]
        public Product[] UsableByDevice
        { get; set; }

        #endregion

        #region Equals method

        /// <inheritdoc/>
        public bool Equals(NhBaseTemplate other)
        {
            // Reaching this overload from a derived type compares only the base-template
            // properties.
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The arrays are compared element by element, in order, so two templates with equal
            // but separately built arrays are equal. TemplateVersion is boxed for object.Equals
            // and compared by value.
            return (other.TemplateOutput == null || this.TemplateOutput == null ? other.TemplateOutput == this.TemplateOutput : other.TemplateOutput.SequenceEqual(this.TemplateOutput)) &&
                   object.Equals(other.TemplateVersion, this.TemplateVersion) &&
                   (other.UsableByDevice == null || this.UsableByDevice == null ? other.UsableByDevice == this.UsableByDevice : other.UsableByDevice.SequenceEqual(this.UsableByDevice));
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return this.Equals(obj as NhBaseTemplate);
        }

        #endregion

        #region GetHashCode method

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Mirrors Equals: the array parts contribute their lengths, so equal-content arrays
            // hash alike. A null array contributes 0.
            return (((((this.TemplateOutput != null ? this.TemplateOutput.Length : 0) * 397) ^ this.TemplateVersion.GetHashCode()) * 397) ^ (this.UsableByDevice != null ? this.UsableByDevice.Length : 0));
        }

        #endregion
    }
}
