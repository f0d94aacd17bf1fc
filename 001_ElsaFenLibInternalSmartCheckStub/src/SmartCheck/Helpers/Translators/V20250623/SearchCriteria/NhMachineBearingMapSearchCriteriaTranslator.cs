/*
 * Converts a machine-bearing map search filter in both directions, pairing the business
 * NhMachineBearingMapSearchCriteria with the service MachineBearingCacheMapSearchCriteriaType. The
 * only field is the optional ActiveOnly flag. It is split into a value and a Specified flag
 * outbound and rebuilt as a nullable bool inbound, so an unset flag survives a round trip.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    ///     Translates <see cref="NhMachineBearingMapSearchCriteria" /> to <see cref="MachineBearingCacheMapSearchCriteriaType" />.
    /// </summary>
    public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, MachineBearingCacheMapSearchCriteriaType>
    {
        protected override MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineBearingMapSearchCriteria value)
        {
            try
            {
                // A null flag is sent as ActiveOnly false with ActiveOnlySpecified false, while a
                // set flag is sent with ActiveOnlySpecified true.
                return new MachineBearingCacheMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMapSearchCriteria)}", ex);
            }
        }

        protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is ignored unless ActiveOnlySpecified is true, in which case it
                // becomes null.
                return new NhMachineBearingMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : (bool?) null
                };
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null value, is wrapped with the service
                // type's name and the original kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineBearingCacheMapSearchCriteriaType)}", ex);
            }
        }
    }
}
