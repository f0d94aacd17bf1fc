/*
 * Converts a machine-to-bearing link between the business entity and the V1.0 service message, in
 * both directions. Going out, the Active flag is copied and the two nullable Guid references
 * become strings. Coming in, those strings are parsed back into Guids. Each direction wraps any
 * failure in a CommunicationTranslatorException that names the type being translated, so callers
 * deal with a single exception type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;
    using System.Linq;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    /// <summary>
    /// Used for translating <see cref="NhMachineBearingMap"/> from V1.0
    /// </summary>
    public class NhMachineBearingMapTranslator : EntityMapperTranslator<NhMachineBearingMap, global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineBearingCacheMapType>
    {
        /// <inheritdoc />
        protected override global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value)
        {
            // Any exception raised while building the result is caught below and rethrown with the
            // original kept as its inner exception.
            try
            {
                return new global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineBearingCacheMapType
                {
                    // Guid?.ToString() gives null for a missing reference, so the service field
                    // stays absent rather than holding an empty Guid text. A present Guid is
                    // written in the default hyphenated form of 32 hex digits in five groups.
                    Active = value.Active,
                    BearingCache = value.BearingGuid?.ToString(),
                    Machine = value.MachineGuid?.ToString()
                };
            }
            catch (Exception ex)
            {
                // The message names the business type because the outgoing direction failed. The
                // actual cause travels in the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMap)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineBearingCacheMapType value)
        {
            // As in the outgoing direction, a null BearingCache or Machine gives a null reference.
            // A malformed one makes the Guid constructor throw, and the catch wraps it.
            try
            {
                return new NhMachineBearingMap
                {
                    Active = value.Active,
                    BearingGuid = value.BearingCache != null ? new Guid(value.BearingCache) : (Guid?)null,
                    MachineGuid = value.Machine != null ? new Guid(value.Machine) : (Guid?)null,
                };
            }
            catch (Exception ex)
            {
                // The message names the service type here, since it is the incoming message that
                // could not be translated.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(global::ElsaFen.LibInternal.Communication.SmartCheckV100.MachineBearingCacheMapType)}", ex);
            }
        }
    }
}
