/*
 * Converts machine-bearing map search criteria between a business type and the service's
 * MachineBearingCacheMapSearchCriteriaType, whose names differ. The only field, ActiveOnly, is a
 * nullable bool on the business side. On the service side it is a bool plus an ActiveOnlySpecified
 * flag, and the conversion is done inline without calling the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using buss = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using svc = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Entity mapper between entity
    /// </summary>
    public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<buss.NhMachineBearingMapSearchCriteria, svc.MachineBearingCacheMapSearchCriteriaType>
    {
        protected override svc.MachineBearingCacheMapSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhMachineBearingMapSearchCriteria value)
        {
            try
            {
                // Null maps to false with the flag cleared, so the false sent is not an active
                // filter. True and false pass through with the flag set.
                return new MachineBearingCacheMapSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhMachineBearingMapSearchCriteria) }", exception);
            }
        }

        protected override buss.NhMachineBearingMapSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.MachineBearingCacheMapSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is read only when ActiveOnlySpecified is set. Otherwise the result is
                // null, matching the unset state on the business side.
                return new buss.NhMachineBearingMapSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : new bool?(),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.MachineBearingCacheMapSearchCriteriaType) }", exception);
            }
        }
    }
}
