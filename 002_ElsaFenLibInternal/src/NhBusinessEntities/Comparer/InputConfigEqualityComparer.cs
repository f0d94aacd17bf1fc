/*
 * Decides whether two input configurations hold the same settings and supplies a matching hash, so
 * they can be deduplicated or looked up in hashed collections. Equals treats two nulls as equal
 * and compares a channel only through its ChannelTypeGuid. It compares the details through their
 * own Equals, then checks the flags and the unit and sensor Guids. GetHashCode XORs the flags with
 * the hashes of the details, the unit Guid and the channel type.
 */
using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.NhBusinessEntities.Comparer
{
    /// <summary>
    /// <see cref="IEqualityComparer{T}"/> for <see cref="NhInputConfig"/> objects.
    /// </summary>
    public class InputConfigEqualityComparer : IEqualityComparer<NhInputConfig>
    {
        /// <inheritdoc/>
        public bool Equals(NhInputConfig x, NhInputConfig y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x != null && y == null)
            {
                return false;
            }

            // Both-null already returned above, so a null x here means y is set.
            if (x == null)
            {
                return false;
            }

            // XOR is true when exactly one side has a Channel; after this check either both have
            // one or neither does.
            if (x.Channel == null ^ y.Channel == null)
            {
                return false;
            }

            if (x.InputConfigDetails == null ^ y.InputConfigDetails == null)
            {
                return false;
            }

            // Stays true when both sides lack a Channel and details, so only the flags and Guids
            // below decide.
            bool equal = true;

            if (x.Channel != null && y.Channel != null)
            {
                equal = x.Channel.ChannelTypeGuid.Equals(y.Channel.ChannelTypeGuid);
            }

            if (x.InputConfigDetails != null && y.InputConfigDetails != null)
            {
                equal = equal && x.InputConfigDetails.Equals(y.InputConfigDetails);
            }

            // GetValueOrDefault lets a missing UnitGuid or SensorGuid match the Guid type's
            // default value on the other side.
            return
                equal &&
                x.Active.Equals(y.Active) &&
                x.IsConstantInput.Equals(y.IsConstantInput) &&
                x.ReadOnly.Equals(y.ReadOnly) &&
                x.UnitGuid.GetValueOrDefault().Equals(y.UnitGuid.GetValueOrDefault()) &&
                x.SensorGuid.GetValueOrDefault().Equals(y.SensorGuid.GetValueOrDefault());
        }

        /// <inheritdoc/>
        public int GetHashCode(NhInputConfig obj)
        {
            // A null configuration hashes to 0, in line with Equals treating two nulls as equal.
            if (obj == null)
            {
                return 0;
            }

            // GetHashCode mixes Channel.ChannelTypeGuid, as Equals compares it; keep
            // both in mind if either changes.
            int hash = obj.IsConstantInput.GetHashCode() ^ obj.ReadOnly.GetHashCode() ^ obj.Active.GetHashCode();

            if (obj.InputConfigDetails != null)
            {
                hash ^= obj.InputConfigDetails.GetHashCode();
            }

            if (obj.UnitGuid.HasValue)
            {
                hash ^= obj.UnitGuid.GetHashCode();
            }

            if (obj.Channel != null)
            {
                hash ^= obj.Channel.ChannelTypeGuid.GetHashCode();
            }

            return hash;
        }
    }
}
