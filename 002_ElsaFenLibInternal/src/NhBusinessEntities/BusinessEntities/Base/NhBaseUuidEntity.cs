/*
 * Extends the current-UUID entity with a second identity pair, BaseUuid and BaseId, and includes
 * both in equality and hashing on top of the inherited CurrentUuid and CurrentId checks. Of the
 * two, only BaseUuid takes part in XML serialization, because BaseId is marked XmlIgnore.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Interfaces.NhEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base
{
    /// <summary>
    /// A base entity with UUID mapping for incremental versioning. This entity type will be versioned in synergia.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = NhBusinessEntitesHelper.NH_BUSINESSENTITIES_XML_NAMESPACE)]
    public class NhBaseUuidEntity : NhCurrentUuidEntity, IBaseUuidSearchable
    {
        private System.Guid baseUuid;
        private long baseId;

        /// <see cref="IBaseUuidSearchable" />
        [XmlElement(NhBusinessEntitiesXmlNames.BaseUuid)]
        [XmlName(NhBusinessEntitiesXmlNames.BaseUuid)]
        public virtual System.Guid BaseUuid
        {
            get { return this.baseUuid; }
            set { this.baseUuid = value; }
        }

        /// <see cref="IBaseUuidSearchable" />
        [XmlIgnore]
        public virtual long BaseId
        {
            get { return this.baseId; }
            set { this.baseId = value; }
        }

        /// <inheritdoc />
        public override bool Equals(object other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A non-null object that is not an NhBaseUuidEntity becomes null through as, so the
            // typed overload returns false for it.
            return Equals(other as NhBaseUuidEntity);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the inherited hash of CurrentUuid and CurrentId with BaseUuid and BaseId,
                // multiplying by 397 between steps; unchecked lets those multiplications wrap
                // instead of throwing on overflow.
                return ((base.GetHashCode() * 397) ^ this.BaseUuid.GetHashCode()) * 397 ^ this.BaseId.GetHashCode();
            }
        }

        /// <inheritdoc />
        public virtual bool Equals(NhBaseUuidEntity other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // base.Equals compares CurrentUuid and CurrentId, so all four identifiers must match
            // for two instances to be equal.
            return base.Equals(other) && this.baseUuid.Equals(other.BaseUuid) && this.baseId.Equals(other.BaseId);
        }


    }
}
