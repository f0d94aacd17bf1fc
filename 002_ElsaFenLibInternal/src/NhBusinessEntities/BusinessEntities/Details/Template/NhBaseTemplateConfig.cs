/*
 * Holds the job, machine and characteristic-value configuration shared by the template
 * configuration types and gives them value equality. XmlInclude names the two subclasses so
 * XmlSerializer accepts them wherever this base type is declared. Equals passes each of the three
 * references to object.Equals, so each sub-object decides its own equality. GetHashCode combines
 * the three hashes in the same order, so configurations that compare equal also hash alike.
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
    /// Base class of the template configurations.
    /// Sub classes are the Component and CharacteristicValue template configurations.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(NhComponentTemplateConfig))]
    [XmlInclude(typeof(NhCharacteristicValueTemplateConfig))]
    [XmlType(Namespace = "http://services.example/synergia/")]
    [XmlName("BaseTemplateConfig")]
    public class NhBaseTemplateConfig : NhBaseEntity, IEquatable<NhBaseTemplateConfig>
    {
        #region Properties

        /// <summary>
        /// Gets or sets the JobConfig.
        /// Job configuration.
        /// </summary>
        [XmlElement]
        [XmlName("JobConfig")]
        public NhJobConfig JobConfig
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the machine configuration.
        /// </summary>
        [XmlElement]
        [XmlName("Machine")]
        public NhMachine Machine
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CharacteristicValueConfig.
        /// CharacteristicValue configuration.
        /// </summary>
        [XmlElement]
        [XmlName("CharacteristicValueConfig")]
        public NhCharacteristicValueConfig CharacteristicValueConfig
        {
            get;
            set;
        }

        #endregion

        #region Equals method

        /// <inheritdoc/>
        public bool Equals(NhBaseTemplateConfig other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All three parts must match. Two nulls count as equal because object.Equals returns
            // true for two null references; a null on one side only makes the result false.
            return object.Equals(other.JobConfig, this.JobConfig) &&
                   object.Equals(other.Machine, this.Machine) &&
                   object.Equals(other.CharacteristicValueConfig, this.CharacteristicValueConfig);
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

            // An argument that is not an NhBaseTemplateConfig becomes null through the as cast,
            // and the typed Equals then returns false.
            return this.Equals(obj as NhBaseTemplateConfig);
        }

        #endregion

        #region GetHashCode method

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Each part is multiplied by 397 before the next is XORed in, so the order of the
            // parts matters. Example: JobConfig hash 1 with the other two null gives
            // ((1*397)^0)*397^0 = 157609; all three null gives 0.
            return (((this.JobConfig != null ? this.JobConfig.GetHashCode() : 0) * 397) ^
                    (this.Machine != null ? this.Machine.GetHashCode() : 0)) * 397 ^
                   (this.CharacteristicValueConfig != null ? this.CharacteristicValueConfig.GetHashCode() : 0);
        }

        #endregion
    }
}
