/*
 * Converts machine-structure search criteria between business and SmartCheck service forms. It
 * does not map elements itself: both array members, Machine and MachineBearingCacheMap, are passed
 * whole to the translator service. The class only builds the container, so element conversion
 * depends on what the service passed in can translate. A failure in either nested translation
 * comes out as a CommunicationTranslatorException that names this container's source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhMachineStructureSearchCriteriaTranslator :
         EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
    {
        protected override MachineStructureSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhMachineStructureSearchCriteria value)
        {
            try
            {
                // Both arrays go to service.Translate as they are, with no null check in this
                // method, so a null array is handled however the service handles it.
                return new MachineStructureSearchCriteriaType
                {
                    Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
                };
            }
            catch (System.Exception ex)
            {
                // The wrapped exception names the business type even when the nested element
                // translation failed. The inner exception holds the actual cause.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMachineStructureSearchCriteria)}",
                    ex);
            }
        }

        protected override NhMachineStructureSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            MachineStructureSearchCriteriaType value)
        {
            try
            {
                // The bearing-cache array maps to NhMachineBearingMapSearchCriteria[], so the
                // service must be able to translate to that element type.
                return new NhMachineStructureSearchCriteria
                {
                    Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
                    MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's full name as context.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(MachineStructureSearchCriteriaType)}",
                    ex);
            }
        }
    }
}
