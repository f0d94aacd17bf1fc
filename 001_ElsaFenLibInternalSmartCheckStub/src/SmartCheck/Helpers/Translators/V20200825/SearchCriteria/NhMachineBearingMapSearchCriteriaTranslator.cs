/*
 * Converts machine-bearing map search criteria to and from the service's
 * MachineBearingCacheMapSearchCriteriaType, whose name differs from the business type. ActiveOnly
 * is the only field mapped: it is nullable on the business side and a value plus
 * ActiveOnlySpecified flag on the service side. Any exception is rethrown as
 * CommunicationTranslatorException naming the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhMachineBearingMapSearchCriteriaTranslator : EntityMapperTranslator<NhMachineBearingMapSearchCriteria, MachineBearingCacheMapSearchCriteriaType>
    {
        protected override MachineBearingCacheMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineBearingMapSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly gives false with the flag cleared, so the pair keeps "absent"
                // apart from "false".
                return new MachineBearingCacheMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default,
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineBearingMapSearchCriteria)), ex);
            }
        }

        protected override NhMachineBearingMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapSearchCriteriaType value)
        {
            try
            {
                // When the flag is cleared the result is null whatever ActiveOnly holds. For
                // example, ActiveOnly true with ActiveOnlySpecified false yields null.
                return new NhMachineBearingMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : default(bool?)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineBearingCacheMapSearchCriteriaType)), ex);
            }
        }
    }
}
