/*
 * Converts NhUnitTypeDetails to and from UnitTypeDetailsXmlType. The Integration and Locale arrays
 * are handed to the translation service with element types matching the pairs handled by
 * NhUnitIntegrationTranslator and NhUnitLocaleTranslator. The SI unit reference travels as a Guid
 * string. Any exception, including one from a nested translation, is wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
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
                    SIUnit = value.SiUnit.ToString(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitTypeDetails)), ex);
            }
        }

        protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, UnitTypeDetailsXmlType value)
        {
            try
            {
                // SIUnit must be present and parse as a Guid, or the whole translation fails under
                // UnitTypeDetailsXmlType. The two arrays are passed to the service as they are,
                // with no null check here.
                return new NhUnitTypeDetails
                {
                    Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale),
                    SiUnit = new System.Guid(value.SIUnit),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitTypeDetailsXmlType)), ex);
            }
        }
    }
}
