/*
 * Adds a default characteristic-value template configuration to the base template and extends
 * value equality and hashing to cover it; its XML reading and writing sit in the other part of
 * this partial class.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template
{
    #region Using

    using System;
    using System.Xml.Serialization;

    using ElsaFen.LibInternal.Basics.Attributes;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

    #endregion

    /// <summary>
    /// CharacteristicValue template.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://services.example/synergia/")]
    [XmlName("CharacteristicValueTemplate")]
    public partial class NhCharacteristicValueTemplate : NhBaseTemplate, IEquatable<NhCharacteristicValueTemplate>
    {
        #region Properties

        /// <summary>
        /// Gets or sets the default configuration.
        /// </summary>
        [XmlElement]
        [XmlName("DefaultConfig")]
        public NhCharacteristicValueTemplateConfig DefaultConfig
        { get; set; }

        #endregion

        #region Equals method

        /// <inheritdoc/>
        public bool Equals(NhCharacteristicValueTemplate other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The base comparison covers TemplateOutput, TemplateVersion and UsableByDevice, with
            // their arrays compared element by element.
            return base.Equals(other) &&
                   object.Equals(other.DefaultConfig, this.DefaultConfig);
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // Checked here as well as in the typed overload, so a null argument returns before the
            // cast.
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The as cast turns any other type, including a sibling such as NhComponentTemplate,
            // into null, so the typed Equals answers false.
            return this.Equals(obj as NhCharacteristicValueTemplate);
        }

        #endregion

        #region GetHashCode method

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Uses the same multiply-by-397-then-XOR pattern as the base, so templates that
            // compare equal hash alike; a base hash of 2 with no DefaultConfig gives 2*397 = 794.
            return base.GetHashCode() * 397 ^ (this.DefaultConfig != null ? this.DefaultConfig.GetHashCode() : 0);
        }

        #endregion
    }
}
