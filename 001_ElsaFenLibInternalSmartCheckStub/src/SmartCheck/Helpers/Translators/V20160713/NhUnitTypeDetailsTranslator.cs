/*
 * Maps unit type details between the business entity and the V20160713 XML details type. The
 * integration and locale arrays are handed whole to the translation service, which translates them
 * item by item through their own translators. The SI unit identifier is the only field converted
 * here: it becomes a string on the way out and is parsed back into a Guid on the way in. Errors
 * are wrapped in a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhUnitTypeDetailsTranslator :Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhUnitTypeDetails, SmartCheckV20160713.UnitTypeDetailsXmlType>
    {
        protected override SmartCheckV20160713.UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
        {
            try
            {
                var xmlTyper = new SmartCheckV20160713.UnitTypeDetailsXmlType
                {
                    Integration = service.Translate<SmartCheckV20160713.UnitIntegrationType[]>(value.Integration),
                    Locale = service.Translate<SmartCheckV20160713.UnitLocaleType[]>(value.Locale),
                    SIUnit = value.SiUnit.ToString()
                };
                return xmlTyper;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitTypeDetails)), exception);
            }
        }

        protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20160713.UnitTypeDetailsXmlType value)
        {
            try
            {
                // SIUnit is parsed with no null check, unlike the optional GUIDs in the other
                // translators, so a details element without an SI unit fails to translate.
                var unitTypeDetails = new NhUnitTypeDetails()
                {
                    Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale),
                    SiUnit = new Guid(value.SIUnit),
                };
                return unitTypeDetails;
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20160713.UnitTypeDetailsXmlType)), exception);
            }
        }
    }
}
