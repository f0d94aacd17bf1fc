/*
 * Converts a machine-to-bearing link between NhMachineBearingMap and MachineBearingCacheMapType,
 * carrying the active flag and the two linked Guids as strings. Both directions wrap any failure
 * in CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhMachineBearingMapTranslator :
        EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        protected override MachineBearingCacheMapType BusinessToService(
            IEntityTranslatorService service,
            NhMachineBearingMap value)
        {
            try
            {
                // BearingGuid maps to BearingCache and MachineGuid maps to Machine. A missing Guid
                // becomes a null string, never an empty one, and ServiceToBusiness relies on that
                // to restore null.
                return new MachineBearingCacheMapType
                {
                    Active = value.Active,
                    BearingCache = value.BearingGuid?.ToString(),
                    Machine = value.MachineGuid?.ToString()
                };
            }
            catch (Exception e)
            {
                // A null value argument fails on value.Active and also ends up here.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMachineBearingMap)}",
                    e);
            }
        }

        /// <summary>
        /// A non-null string that is not a valid Guid makes the Guid constructor throw
        /// FormatException, which is reported as a translation error for
        /// MachineBearingCacheMapType.
        /// </summary>
        protected override NhMachineBearingMap ServiceToBusiness(
            IEntityTranslatorService service,
            MachineBearingCacheMapType value)
        {
            try
            {
                // A null BearingCache or Machine string gives a null reference, so an outgoing
                // map with a missing Guid is read back as it was sent.
                return new NhMachineBearingMap
                {
                    Active = value.Active,
                    BearingGuid = value.BearingCache != null ? new Guid(value.BearingCache) : (Guid?)null,
                    MachineGuid = value.Machine != null ? new Guid(value.Machine) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MachineBearingCacheMapType)}",
                    e);
            }
        }
    }
}
