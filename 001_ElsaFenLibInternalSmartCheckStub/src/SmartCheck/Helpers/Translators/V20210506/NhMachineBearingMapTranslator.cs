/*
 * Converts machine-to-bearing links between the business entity NhMachineBearingMap and the
 * service type MachineBearingCacheMapType. It carries the Active flag and turns the two optional
 * Guid references into strings and back. Each direction wraps any failure in a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMachineBearingMapTranslator :
        EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service,
            NhMachineBearingMap value)
        {
            try
            {
                // A missing BearingGuid or MachineGuid becomes a null string rather than an empty
                // one, because the null-conditional call skips ToString. Present values use the
                // default Guid format, 32 hex digits in five hyphen-separated groups, which the
                // Guid string constructor in ServiceToBusiness reads back.
                return new()
                {
                    Active = value.Active,
                    BearingCache = value.BearingGuid?.ToString(),
                    Machine = value.MachineGuid?.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as the inner exception, so callers can still see
                // the underlying cause.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMachineBearingMap)}", ex);
            }
        }

        /// <summary>
        /// A null BearingCache or Machine gives a null Guid; a malformed one makes the Guid
        /// constructor throw, which surfaces as a CommunicationTranslatorException.
        /// </summary>
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service,
            MachineBearingCacheMapType value)
        {
            try
            {
                return new NhMachineBearingMap
                {
                    Active = value.Active,
                    BearingGuid = value.BearingCache != null ? new System.Guid(value.BearingCache) : (System.Guid?)null,
                    MachineGuid = value.Machine != null ? new System.Guid(value.Machine) : (System.Guid?)null
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(MachineBearingCacheMapType)}", ex);
            }
        }
    }
}
