/*
 * Converts unit type details in both directions between the business entity and the service's XML
 * type. The integration and locale arrays go to the translator service. The SI unit id is
 * converted by hand between Guid and string. Each direction wraps any failure, including one
 * thrown by a nested translation, in a CommunicationTranslatorException that names the source type
 * and keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, UnitTypeDetailsXmlType>
    {
        protected override UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
        {
            try
            {
                // The element arrays are not converted here; the service converts them. SIUnit
                // leaves in the Guid's string form.
                return new UnitTypeDetailsXmlType
                {
                    Integration = service.Translate<UnitIntegrationType[]>(value.Integration),
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale),
                    SIUnit = value.SiUnit.ToString(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitTypeDetails)}", ex);
            }
        }

        protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, UnitTypeDetailsXmlType value)
        {
            try
            {
                // SIUnit has no null check, so a missing or malformed id makes new Guid throw, and
                // the catch below turns that into a translation error for the whole object.
                return new NhUnitTypeDetails
                {
                    Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale),
                    SiUnit = new Guid(value.SIUnit),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitTypeDetailsXmlType)}", ex);
            }
        }
    }
}
