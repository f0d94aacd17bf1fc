/*
 * Converts machine-structure search criteria between the business model and the V20220304 service
 * model, in both directions. Each direction copies the same two members: machine criteria and
 * machine-bearing map criteria. Each member is an array that is passed whole to the shared
 * translator service, so the per-element work is done by whichever translator handles that element
 * pair. The class adds no logic of its own beyond this delegation and the error wrapping.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhMachineStructureSearchCriteriaTranslator : EntityMapperTranslator<
        NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
    {
        /// <summary>
        /// Builds the service-side object. Any exception from a nested array translation is caught
        /// and rethrown as CommunicationTranslatorException, with the business type's name in the
        /// message and the original exception kept as the inner exception.
        /// </summary>
        protected override MachineStructureSearchCriteriaType BusinessToService(
            IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
        {
            try
            {
                return new MachineStructureSearchCriteriaType
                {
                    Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureSearchCriteria)}", e);
            }
        }

        /// <summary>
        /// Mirrors the other direction. The element type names differ across the two sides: the
        /// service's MachineBearingCacheMap elements become NhMachineBearingMapSearchCriteria on
        /// the business side.
        /// </summary>
        protected override NhMachineStructureSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
        {
            try
            {
                return new NhMachineStructureSearchCriteria
                {
                    Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureSearchCriteriaType)}", e);
            }
        }
    }
}
