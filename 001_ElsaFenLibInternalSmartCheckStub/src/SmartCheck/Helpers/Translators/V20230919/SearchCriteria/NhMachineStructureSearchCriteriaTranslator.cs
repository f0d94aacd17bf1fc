/*
 * Converts a machine-structure search filter between the business entity and the service stub
 * type, in both directions. Each direction builds a new object and passes its two arrays straight
 * to service.Translate. The element conversions therefore come from whatever translators that
 * service holds for the machine criteria types and the bearing-map criteria types.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhMachineStructureSearchCriteriaTranslator :
    EntityMapperTranslator<NhMachineStructureSearchCriteria, MachineStructureSearchCriteriaType>
  {
    /// <inheritdoc />
    protected override MachineStructureSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMachineStructureSearchCriteria value)
    {
      // Any failure, including a null value or a failing element translation, is rethrown as
      // CommunicationTranslatorException. Its message names the source type, and the original
      // exception is kept as the inner one.
      try
      {
        return new MachineStructureSearchCriteriaType()
        {
          Machine = service.Translate<MachineSearchCriteriaType[]>(value.Machine),
          MachineBearingCacheMap = service.Translate<MachineBearingCacheMapSearchCriteriaType[]>(value.MachineBearingCacheMap)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhMachineStructureSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MachineStructureSearchCriteriaType value)
    {
      try
      {
        // This mirrors BusinessToService. The business-side bearing-map element type is
        // NhMachineBearingMapSearchCriteria, while the service side uses
        // MachineBearingCacheMapSearchCriteriaType.
        return new NhMachineStructureSearchCriteria()
        {
          Machine = service.Translate<NhMachineSearchCriteria[]>(value.Machine),
          MachineBearingCacheMap = service.Translate<NhMachineBearingMapSearchCriteria[]>(value.MachineBearingCacheMap)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureSearchCriteriaType)}", ex);
      }
    }
  }
}
