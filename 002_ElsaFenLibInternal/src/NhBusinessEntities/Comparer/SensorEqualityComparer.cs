using System.Collections.Generic;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

namespace ElsaFen.LibInternal.NhBusinessEntities.Comparer
{
    /// <summary>
    ///   <see cref="IEqualityComparer{T}"/> for <see cref="NhSensor"/> objects: two sensors are equal
    ///   when their settings are (name, activity, read-only flag and details); identity, audit data,
    ///   sort order and the references to other entities are left out.
    /// </summary>
    public class SensorEqualityComparer : IEqualityComparer<NhSensor>
    {
        /// <inheritdoc/>
        public bool Equals(NhSensor x, NhSensor y)
        {
            if (x == null || y == null)
            {
                return x == null && y == null;
            }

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
                        nameof(NhSensor.ChangeUserString),
                        nameof(NhSensor.CreateUserString),
                        nameof(NhSensor.SortOrder),
                        nameof(NhSensor.InputConfigs),
                        "FirmwareVersion",
                    });
        }

        /// <inheritdoc/>
        public int GetHashCode(NhSensor obj)
        {
            if (obj == null)
            {
                return 0;
            }

            // Only values that Equals compares go in, so equal sensors hash the same.
            return
                364217 ^
                obj.Active.GetHashCode() ^
                obj.ReadOnly.GetHashCode() ^
                (obj.Name?.GetHashCode() ?? 0) ^
                (string.IsNullOrWhiteSpace(obj.SensorDetails) ? 0 : obj.SensorDetails.GetHashCode());
        }
    }
}
