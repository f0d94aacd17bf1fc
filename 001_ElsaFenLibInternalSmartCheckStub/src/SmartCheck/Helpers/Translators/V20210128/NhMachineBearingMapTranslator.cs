/*
 * Converts a machine-to-bearing link between the business entity and this service version's type,
 * in both directions. Outgoing, the nullable machine and bearing GUIDs become strings, and null
 * stays null. Incoming, the strings are parsed back into GUIDs. Any exception in either direction
 * is rethrown as a CommunicationTranslatorException that names the source type and keeps the
 * original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <inheritdoc/>
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        /// <inheritdoc/>
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            try
            {
                // Guid.ToString() with no format gives the hyphenated form, which new Guid parses
                // on the way back, so a link survives a round trip unchanged.
                return new MachineBearingCacheMapType
                {
                    Active = value.Active,
                    BearingCache = value.BearingGuid?.ToString(),
                    Machine = value.MachineGuid?.ToString(),
                };
            }
            catch (Exception ex)
            {
                // The message only names the source type, so the failing field has to be read from
                // the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMap)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value)
        {
            try
            {
                // A null GUID string gives a null link; new Guid throws on malformed text, which
                // surfaces as a translation error.
                return new NhMachineBearingMap
                {
                    Active = value.Active,
                    BearingGuid = value.BearingCache != null ? new Guid(value.BearingCache) : (Guid?)null,
                    MachineGuid = value.Machine != null ? new Guid(value.Machine) : (Guid?)null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineBearingCacheMapType)}", ex);
            }
        }
    }
}
