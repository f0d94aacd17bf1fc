/*
 * Compares logical input channel types by handing them to IsIdentical with a fixed list of
 * property names, and hashes them from Active, Name and ReadOnly.
 */
using System.Collections.Generic;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.Comparer
{
    /// <summary>
    ///   <see cref="IEqualityComparer{T}"/> for <see cref="NhLogicalInputChannelType"/> objects.
    /// </summary>
    public class LogicalInputChannelTypeEqualityComparer : IEqualityComparer<NhLogicalInputChannelType>
    {
        /// <inheritdoc/>
        public bool Equals(NhLogicalInputChannelType x, NhLogicalInputChannelType y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x != null && y == null)
            {
                return false;
            }

            // Both-null already returned true, so here x is null and y is not.
            if (x == null)
            {
                return false;
            }

            // The list names the INhEntity identity, date, user and AdditionalInfo members plus
            // the LogicalInputChannels collection, and it is passed to IsIdentical together with
            // y.
            return x.IsIdentical(
                y,
                new List<string>
                    {
                        nameof(INhEntity.BaseUuid),
                        nameof(INhEntity.CurrentUuid),
                        nameof(INhEntity.ChangeDate),
                        nameof(INhEntity.CreateDate),
                        nameof(INhEntity.ChangeUser),
                        nameof(INhEntity.CreateUser),
                        nameof(INhEntity.AdditionalInfo),
                        nameof(NhLogicalInputChannelType.LogicalInputChannels),
                    });
        }

        /// <inheritdoc/>
        public int GetHashCode(NhLogicalInputChannelType obj)
        {
            // Null hashes to 0, matching two nulls being equal.
            if (obj == null)
            {
                return 0;
            }

            // A null or whitespace-only Name contributes 0, so all such names hash alike. The
            // constant seeds the XOR, so a type whose parts all hash to zero still does not hash
            // to 0.
            return
                996119 ^
                obj.Active.GetHashCode() ^
                (string.IsNullOrWhiteSpace(obj.Name) ? 0 : obj.Name.GetHashCode()) ^
                obj.ReadOnly.GetHashCode();
        }
    }
}
