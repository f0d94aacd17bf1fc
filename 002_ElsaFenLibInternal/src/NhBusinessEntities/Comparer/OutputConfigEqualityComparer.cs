/*
 * Compares output configurations through IsIdentical with a fixed list of property names, and
 * hashes them from Active, OutputConfigDetails and ReadOnly. It follows the same shape as the
 * logical input channel type comparer, with a longer name list and a different hash seed.
 */
using System.Collections.Generic;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.Comparer
{
    /// <summary>
    ///   <see cref="IEqualityComparer{T}"/> for <see cref="NhOutputConfig"/> objects.
    /// </summary>
    public class OutputConfigEqualityComparer : IEqualityComparer<NhOutputConfig>
    {
        /// <inheritdoc/>
        public bool Equals(NhOutputConfig x, NhOutputConfig y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x != null && y == null)
            {
                return false;
            }

            // Both-null returned earlier, so a null x here faces a non-null y.
            if (x == null)
            {
                return false;
            }

            // The list names the INhEntity identity, date, user and AdditionalInfo members. It
            // also names Channel, CharacteristicValueConfig, Device, FirmwareVersion, Name,
            // SortOrder and Unit of the output configuration.
            return x.IsIdentical(
                y,
                new List<string>
                    {
                        nameof(INhEntity.AdditionalInfo),
                        nameof(INhEntity.BaseUuid),
                        nameof(INhEntity.CurrentUuid),
                        nameof(INhEntity.ChangeDate),
                        nameof(INhEntity.CreateDate),
                        nameof(INhEntity.ChangeUser),
                        nameof(INhEntity.CreateUser),
                        nameof(NhOutputConfig.Channel),
                        nameof(NhOutputConfig.CharacteristicValueConfig),
                        nameof(NhOutputConfig.Device),
                        nameof(NhOutputConfig.FirmwareVersion),
                        nameof(NhOutputConfig.Name),
                        nameof(NhOutputConfig.SortOrder),
                        nameof(NhOutputConfig.Unit),
                    });
        }

        /// <inheritdoc/>
        public int GetHashCode(NhOutputConfig obj)
        {
            // Null hashes to 0, in line with two nulls being equal.
            if (obj == null)
            {
                return 0;
            }

            // OutputConfigDetails is a string here, and a null or whitespace-only value
            // contributes 0. Example: Active true, ReadOnly false and null details give 792751 ^ 1
            // = 792750.
            return
                792751 ^
                obj.Active.GetHashCode() ^
                (string.IsNullOrWhiteSpace(obj.OutputConfigDetails) ? 0 : obj.OutputConfigDetails.GetHashCode()) ^
                obj.ReadOnly.GetHashCode();
        }
    }
}
