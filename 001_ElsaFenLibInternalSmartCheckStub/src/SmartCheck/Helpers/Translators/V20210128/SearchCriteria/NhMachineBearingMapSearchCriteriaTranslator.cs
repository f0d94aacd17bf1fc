/*
 * Maps machine-bearing map search criteria between NhMachineBearingMapSearchCriteria and the
 * SmartCheckV20210128 MachineBearingCacheMapSearchCriteriaType. The two type names differ: the
 * service name includes Cache. Only ActiveOnly is carried, as a nullable bool on the business side
 * and as a value plus an ActiveOnlySpecified flag on the service side. The translator service
 * argument is unused.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

    /// <summary>
    /// NhMachineBearingMapSearchCriteria translator.
    /// </summary>
    public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.MachineBearingCacheMapSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineBearingMapSearchCriteria value)
        {
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.MachineBearingCacheMapSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.MachineBearingCacheMapSearchCriteriaType();
                // A null ActiveOnly becomes false with ActiveOnlySpecified false, and true becomes
                // true with the flag true. The flag is what keeps "not given" distinct from false.
                obj.ActiveOnly = value.ActiveOnly.GetValueOrDefault();
                obj.ActiveOnlySpecified = value.ActiveOnly.HasValue;
                return obj;
            }
            catch (Exception ex)
            {
                // Wraps any failure, such as a null value reaching the member access above, under
                // the business type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMapSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.MachineBearingCacheMapSearchCriteriaType value)
        {
            try
            {
                NhMachineBearingMapSearchCriteria obj = default;
                obj = new NhMachineBearingMapSearchCriteria();
                // When the flag is unset this returns null and ignores ActiveOnly, so an absent
                // filter stays absent after a round trip.
                obj.ActiveOnly = value.ActiveOnlySpecified ? new bool?(value.ActiveOnly) : default(bool?);
                return obj;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.MachineBearingCacheMapSearchCriteriaType)}", ex);
            }
        }
    }
}
