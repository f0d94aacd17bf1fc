/*
 * Converts unit group details in both directions. Default is written as a Guid string and parsed
 * back with new Guid, and Origin is passed to the translator service as an enum type pair. Each
 * direction rethrows failures as CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhUnitGroupDetailsTranslator : EntityMapperTranslator<NhUnitGroupDetails, UnitGroupDetailsXmlType>
  {
    protected override UnitGroupDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitGroupDetails value)
    {
      try
      {
        // Default is turned into text with ToString; new Guid parses that text on the way back, so
        // the round trip keeps the same Guid.
        return new UnitGroupDetailsXmlType
        {
          Default = value.Default.ToString(),
          Origin = service.Translate<OriginType>(value.Origin),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitGroupDetails)}", e);
      }
    }

    protected override NhUnitGroupDetails ServiceToBusiness(IEntityTranslatorService service, UnitGroupDetailsXmlType value)
    {
      try
      {
        // A null or malformed Default makes new Guid throw. The error is reported as a translation
        // error for UnitGroupDetailsXmlType.
        return new NhUnitGroupDetails
        {
          Default = new Guid(value.Default),
          Origin = service.Translate<Basics.Enumerations.UnitGroupOrigin>(value.Origin),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitGroupDetailsXmlType)}", e);
      }
    }
  }
}
