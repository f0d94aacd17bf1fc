using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Maps machine-to-bearing links between the business entity and the service's cache map type,
    /// carrying both identifiers as text.
    /// </summary>
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try
            {
                // A missing bearing or machine identifier becomes a null string rather than
                // failing.
                return new MachineBearingCacheMapType()
                       {
                           Active = value.Active,
                           BearingCache = value.BearingGuid?.ToString(),
                           Machine = value.MachineGuid?.ToString(),
                       };
            }
            catch (Exception e)
            {
                // Any failure is wrapped so callers see one translator exception type with the
                // original as inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMap)}", e);
            }
        }

        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try
            {
                // Unlike the outbound direction, both identifiers are required here: a null string
                // makes the Guid constructor throw, and a malformed one throws a format error,
                // both wrapped below.
                return new NhMachineBearingMap()
                       {
                           Active       = value.Active,
                           BearingGuid  = new Guid(value.BearingCache),
                           MachineGuid  = new Guid(value.Machine),
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineBearingCacheMapType)}", e);
            }
        }
    }
}
