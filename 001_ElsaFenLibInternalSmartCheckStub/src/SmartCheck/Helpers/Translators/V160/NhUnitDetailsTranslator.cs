/*
 * Converts unit details between the business entity and the V160 service type. The SI conversion
 * values are copied between properties whose names differ only in case. The locale array is handed
 * to the translator service as a whole, with an array type as target. Both directions wrap any
 * failure in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, SmartCheckStub.SmartCheckV160.UnitDetailsXmlType>
    {
        protected override SmartCheckStub.SmartCheckV160.UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            try
            {
                return new SmartCheckV160.UnitDetailsXmlType()
                {
                    FromSI = value.FromSi,
                    ToSI = value.ToSi,
                    Locale = service.Translate<SmartCheckV160.UnitLocaleType[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitDetails)), e);
            }
        }

        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.UnitDetailsXmlType value)
        {
            try
            {
                return new NhUnitDetails()
                {
                    FromSi = value.FromSI,
                    ToSi = value.ToSI,
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV160.UnitDetailsXmlType)), e);
            }
        }
    }
}
