namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    #region Using

    using System;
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

            // object.Equals on the arrays compares references, not contents, so two templates with
            // equal but separately built arrays are unequal. TemplateVersion is boxed for the same
            // call and compared by value.
            return object.Equals(other.TemplateOutput, this.TemplateOutput) &&
                   object.Equals(other.TemplateVersion, this.TemplateVersion) &&
                   object.Equals(other.UsableByDevice, this.UsableByDevice);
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
            // Mirrors Equals: the array parts use reference hash codes, so equal-content arrays
            // generally hash differently. A null array contributes 0.
            return (((((this.TemplateOutput != null ? this.TemplateOutput.GetHashCode() : 0) * 397) ^ this.TemplateVersion.GetHashCode()) * 397) ^ (this.UsableByDevice != null ? this.UsableByDevice.GetHashCode() : 0));
        }

        #endregion
    }
}
