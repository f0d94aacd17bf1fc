/*
 * Converts a unit integration in both directions. Formula is copied as it is, and IntegratedUnit
 * is written as a Guid string and parsed back with new Guid. A failure in either direction is
 * rethrown as CommunicationTranslatorException with the original exception inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, UnitIntegrationType>
  {
    protected override UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
    {
      try
      {
        // The translator service is not used here, because neither field needs a nested
        // translation.
        return new UnitIntegrationType
        {
          Formula = value.Formula,
          IntegratedUnit = value.IntegratedUnit.ToString(),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitIntegration)}", e);
      }
    }

    protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, UnitIntegrationType value)
    {
      try
      {
        // An empty, null or malformed IntegratedUnit string makes new Guid throw, and that
        // surfaces as a translation error for UnitIntegrationType.
        return new NhUnitIntegration
        {
          Formula = value.Formula,
          IntegratedUnit = new Guid(value.IntegratedUnit),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitIntegrationType)}", e);
      }
    }
  }
}
