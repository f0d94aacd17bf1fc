/*
 * Converts a link between a machine and a bearing cache entry in both directions: the business
 * side keeps the two identifiers as nullable Guids, the service side keeps them as strings, and
 * the active flag is copied unchanged. Each method builds a new object. Any exception raised while
 * reading the input, a null input included, is rethrown as a CommunicationTranslatorException that
 * names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        /// <summary>
        /// The null-conditional ToString keeps an absent identifier as null instead of turning it
        /// into an empty string. This matches the null checks in ServiceToBusiness, so a missing
        /// bearing or machine is still missing after a round trip.
        /// </summary>
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try
            {
                return new MachineBearingCacheMapType()
                       {
                           Active = value.Active,
                           BearingCache = value.BearingGuid?.ToString(),
                           Machine = value.MachineGuid?.ToString(),
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMap)}", e);
            }
        }

        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try
            {
                // As in the outbound direction, a null string gives a null identifier; a malformed
                // one throws a format error, wrapped below.
                return new NhMachineBearingMap()
                       {
                           Active       = value.Active,
                           BearingGuid  = value.BearingCache == null ? (Guid?)null : new Guid(value.BearingCache),
                           MachineGuid  = value.Machine == null ? (Guid?)null : new Guid(value.Machine),
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineBearingCacheMapType)}", e);
            }
        }
    }
}
