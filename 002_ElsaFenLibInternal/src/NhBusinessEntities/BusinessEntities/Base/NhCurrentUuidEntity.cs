/*
 * Gives entities a GUID and a numeric id, CurrentUuid and CurrentId, and bases equality and
 * hashing on those two values alone. Other state inherited from NhBaseEntity, such as
 * IsReadOnlyMode or MustLoadFromDatabase, plays no part in either. TemplateId is a second name for
 * the same stored id.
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
    public class NhCurrentUuidEntity : NhBaseEntity, ICurrentUuidSearchable
    {
        private System.Guid currentUuid;
        private long currentId;

        /// <see cref="ICurrentUuidSearchable" />
        [XmlElement(NhBusinessEntitiesXmlNames.CurrentUuid)]
        [XmlName(NhBusinessEntitiesXmlNames.CurrentUuid)]
        public virtual System.Guid CurrentUuid
        {
            get { return this.currentUuid; }
            set { this.currentUuid = value; }
        }

        /// <summary>
        /// Current id mapping.
        /// </summary>
        [XmlIgnore]
        public virtual long CurrentId
        {
            get { return this.currentId; }
            set { this.currentId = value; }
        }

        /// <inheritdoc />
        [XmlIgnore]
        public virtual long TemplateId
        {
            // Reads and writes the same field as CurrentId, so setting TemplateId to 7 makes
            // CurrentId 7 as well.
            get { return currentId; }
            set { currentId = value;}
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

            // An object of an unrelated type turns into null through as and compares unequal.
            return Equals(other as NhCurrentUuidEntity);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same two identifiers that Equals compares, so equal entities hash
                // alike; unchecked lets the multiplication wrap on overflow.
                return this.CurrentUuid.GetHashCode() * 397 ^ this.CurrentId.GetHashCode();
            }
        }

        /// <inheritdoc />
        public virtual bool Equals(NhCurrentUuidEntity other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Derived types that call base.Equals rely on this check of the GUID and the id only.
            return this.currentUuid.Equals(other.CurrentUuid) && this.CurrentId.Equals(other.CurrentId);
        }
    }
}
