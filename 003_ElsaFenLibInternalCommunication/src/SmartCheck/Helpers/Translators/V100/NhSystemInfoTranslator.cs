/*
 * Copies a device's runtime status, covering alarm state, disk space and uptime, between the
 * business container and the V1.0 service message. The four values are assigned one to one, with
 * no conversion or null handling of their own. Both directions still wrap failures in
 * CommunicationTranslatorException, in line with the other translators.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;

    /// <summary>
    /// Used for translating <see cref="NhSystemInfo"/> from V1.0
    /// </summary>
    public class NhSystemInfoTranslator : EntityMapperTranslator<NhSystemInfo, global::ElsaFen.LibInternal.Communication.SmartCheckV100.SystemInfoType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.SystemInfoType BusinessToService(IEntityTranslatorService service, NhSystemInfo value)
        {
            // The try keeps the shared error contract. If value were null, the first member access
            // would throw, and that exception would be wrapped below.
            try
            {
                // All four fields are copied as they are, so their types must stay compatible on
                // both sides.
                return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.SystemInfoType
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime
                };
            }
            catch (Exception ex)
            {
                // The message names NhSystemInfo, with the cause kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSystemInfo)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhSystemInfo ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.SystemInfoType value)
        {
            // This is the mirror of the outgoing copy, with the same four fields and no
            // conversion.
            try
            {
                return new NhSystemInfo
                {
                    AlarmStatus = value.AlarmStatus,
                    FreeDiskSpace = value.FreeDiskSpace,
                    TotalDiskSpace = value.TotalDiskSpace,
                    Uptime = value.Uptime
                };
            }
            catch (Exception ex)
            {
                // The message names the incoming SystemInfoType.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(global::ElsaFen.LibInternal.Communication.SmartCheckV100.SystemInfoType)}", ex);
            }
        }
    }
}
