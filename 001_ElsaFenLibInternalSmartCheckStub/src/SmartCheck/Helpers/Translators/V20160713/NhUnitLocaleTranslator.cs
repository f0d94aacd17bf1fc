/*
 * Copies a unit locale's Country and DisplayName between the business and service shapes in both
 * directions, without calling the translator service. Any exception is still rethrown as
 * CommunicationTranslatorException, so callers see the same failure type as from the other
 * translators.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
  {
    protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
    {
      try
      {
        // Both strings are assigned by reference, and a null on one side stays null on the other.
        return new UnitLocaleType
        {
          Country = value.Country,
          DisplayName = value.DisplayName,
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitLocale)}", e);
      }
    }

    protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
    {
      try
      {
        // This mirrors the outgoing mapping field for field, so a locale round trips unchanged.
        return new NhUnitLocale
        {
          Country = value.Country,
          DisplayName = value.DisplayName,
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitLocaleType)}", e);
      }
    }
  }
}
