/*
 * Maps the details of a unit type: its array of integrations, its array of locale names and the
 * Guid of its SI unit. Both arrays are passed whole to service.Translate with the matching target
 * array type, so converting their elements is left to the service. This class only converts the SI
 * unit id between Guid and string.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, UnitTypeDetailsXmlType>
    {
        protected override UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
        {
            try
            {
                return new UnitTypeDetailsXmlType
                {
                    Integration = service.Translate<UnitIntegrationType[]>(value.Integration),
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale),
                    SIUnit = value.SiUnit.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitTypeDetails)}", e);
            }
        }

        protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, UnitTypeDetailsXmlType value)
        {
            try
            {
                // SIUnit has no null check, so a details object without an SI unit cannot be read
                // back. The resulting exception is wrapped as a failed UnitTypeDetailsXmlType
                // translation.
                return new NhUnitTypeDetails()
                {
                    Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale),
                    SiUnit = new Guid(value.SIUnit)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitTypeDetailsXmlType)}", e);
            }
        }
    }
}
