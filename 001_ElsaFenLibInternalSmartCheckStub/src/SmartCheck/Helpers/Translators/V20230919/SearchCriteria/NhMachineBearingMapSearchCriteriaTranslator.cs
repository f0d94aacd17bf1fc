/*
 * Translates the machine-bearing map search filter, whose only content is an optional active-only
 * flag, to and from the V20230919 type MachineBearingCacheMapSearchCriteriaType. The generic
 * arguments of the base class fix that pairing even though the two names differ.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, MachineBearingCacheMapSearchCriteriaType>
    {
        protected override MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineBearingMapSearchCriteria value)
        {
            try
            {
                // The nullable flag is split into ActiveOnly and ActiveOnlySpecified. Null becomes
                // false with Specified false, while an explicit false keeps Specified true.
                return new MachineBearingCacheMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMapSearchCriteria)}", e);
            }
        }
        protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is read only when ActiveOnlySpecified is set; otherwise the business
                // flag comes back null.
                return new NhMachineBearingMapSearchCriteria { ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineBearingCacheMapSearchCriteriaType)}", e);
            }
        }
    }
}
