/*
 * Translates the machine search filter, which holds only an optional active-only flag, between its
 * business and V20230919 service forms without using the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<NhMachineSearchCriteria, MachineSearchCriteriaType>
    {
        protected override MachineSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineSearchCriteria value)
        {
            try
            {
                // Encodes the nullable flag as a value plus ActiveOnlySpecified: null gives
                // false/false, true gives true/true and false gives false/true.
                return new MachineSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineSearchCriteria)}", e);
            }
        }
        protected override NhMachineSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineSearchCriteriaType value)
        {
            try
            {
                // Decodes that pair back, returning null whenever ActiveOnlySpecified is false
                // whatever ActiveOnly holds. The round trip therefore keeps an unset flag unset.
                return new NhMachineSearchCriteria { ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineSearchCriteriaType)}", e);
            }
        }
    }
}
