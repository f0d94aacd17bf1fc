using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    ///     Translator for NhMachineBearingMap and MachineBearingCacheMapType.
    /// </summary>
    public class NhMachineBearingMapTranslator :
        EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType>
    {
        /// <summary>
        ///     Translates a business domain object to a service object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">business object</param>
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service,
            NhMachineBearingMap value)
        {
            // Either link GUID may be absent on the business side and is then sent as null.
            try
            {
                // BearingGuid is written to the BearingCache field; the two names refer to the
                // same link.
                return new MachineBearingCacheMapType
                {
                    Active = value.Active,
                    BearingCache = value.BearingGuid?.ToString(),
                    Machine = value.MachineGuid?.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhMachineBearingMap)), ex);
            }
        }

        /// <summary>
        ///     Translates the service object into a business object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">service object</param>
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service,
            MachineBearingCacheMapType value)
        {
            // A map record lacking either its bearing or its machine produces a null link.
            try
            {
                // A record with a malformed GUID string throws here and is reported as a
                // translation failure of MachineBearingCacheMapType.
                return new NhMachineBearingMap
                {
                    Active = value.Active,
                    BearingGuid = value.BearingCache == null ? (System.Guid?)null : new System.Guid(value.BearingCache),
                    MachineGuid = value.Machine == null ? (System.Guid?)null : new System.Guid(value.Machine),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(MachineBearingCacheMapType)), ex);
            }
        }
    }
}
