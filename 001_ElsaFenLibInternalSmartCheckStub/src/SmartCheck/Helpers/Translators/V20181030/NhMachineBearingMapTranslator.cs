/*
 * Converts one machine-to-bearing link between the business entity, which holds its two ends as
 * nullable Guids, and the service type, which holds them as strings. Each direction builds a fresh
 * object and wraps any failure in a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        /// <summary>
        /// A null Guid becomes a null string. A set Guid becomes its default hyphenated
        /// 36-character text, which new Guid in ServiceToBusiness parses back to the same value, so
        /// Active and both ends survive a round trip.
        /// </summary>
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try
            {
                return new MachineBearingCacheMapType()
                {
                    Active = value.Active,
                    BearingCache = value.BearingGuid?.ToString(),
                    Machine = value.MachineGuid?.ToString()
                };
            }
            catch (Exception exception)
            {
                // The caught exception is kept as the inner exception, so callers can still see
                // the underlying cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMap)}", exception);
            }
        }

        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try
            {
                // A null string gives a null link end; new Guid throws on a malformed string,
                // which the catch turns into a translation error.
                return new NhMachineBearingMap()
                {
                    Active = value.Active,
                    BearingGuid = value.BearingCache == null ? (Guid?)null : new Guid(value.BearingCache),
                    MachineGuid = value.Machine == null ? (Guid?)null : new Guid(value.Machine)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineBearingCacheMapType)}", exception);
            }
        }
    }
}
