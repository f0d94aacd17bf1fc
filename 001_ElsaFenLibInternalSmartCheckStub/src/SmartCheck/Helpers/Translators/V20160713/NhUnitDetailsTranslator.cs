/*
 * Converts unit details in both directions. The FromSI and ToSI values are copied straight across;
 * the business side spells them FromSi and ToSi. The Locale array is passed to the translator
 * service as an array type pair. A failure in either direction is rethrown as
 * CommunicationTranslatorException with the cause kept as the inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
  {
    protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
    {
      try
      {
        // Locale goes to the service as given; this method adds no handling of its own for a null
        // or empty array.
        return new UnitDetailsXmlType
        {
          FromSI = value.FromSi,
          ToSI = value.ToSi,
          Locale = service.Translate<UnitLocaleType[]>(value.Locale),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}", e);
      }
    }

    protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
    {
      try
      {
        // This is the reverse of the outgoing mapping, with NhUnitLocale[] as the target array
        // type for Locale.
        return new NhUnitDetails
        {
          FromSi = value.FromSI,
          ToSi = value.ToSI,
          Locale = service.Translate<NhUnitLocale[]>(value.Locale),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", e);
      }
    }
  }
}
