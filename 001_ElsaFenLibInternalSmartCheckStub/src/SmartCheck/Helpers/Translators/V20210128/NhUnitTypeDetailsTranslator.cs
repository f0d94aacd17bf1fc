using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
/// <summary>
/// Maps unit-type details between the business entity and the service type; nested integration and
/// locale arrays go through the shared translator service.
/// </summary>
public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, UnitTypeDetailsXmlType>
{
    protected override UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service,
        NhUnitTypeDetails value)
    {
        try
        {
            var result = new UnitTypeDetailsXmlType()
            {
                Integration = service.Translate<UnitIntegrationType[]>(value.Integration),
                Locale = service.Translate<UnitLocaleType[]>(value.Locale),
                SIUnit = value.SiUnit.ToString(),
            };
            return result;
        }
        catch (Exception e)
        {
            // Any failure, including in the nested translations, surfaces as one translator
            // exception that names the source type.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitTypeDetails)}", e);
        }
    }

    protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service,
        UnitTypeDetailsXmlType value)
    {
        try
        {
            return new NhUnitTypeDetails()
            {
                Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
                Locale = service.Translate<NhUnitLocale[]>(value.Locale),
                SiUnit = new Guid(value.SIUnit),
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(UnitTypeDetailsXmlType)}",
                e);
        }
    }
}
}
