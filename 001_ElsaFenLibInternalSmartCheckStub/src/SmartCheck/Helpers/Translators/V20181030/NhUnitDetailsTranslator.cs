/*
 * Converts unit details between business and service form. The SI conversion values are copied as
 * they are, FromSi to FromSI and ToSi to ToSI. The locale list goes to the translator service as
 * one array of the other side's locale type. Failures, including those inside the locale
 * translation, are wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            try
            {
                // Locale is translated as a whole array in a single Translate call, with no
                // per-element loop here, so the service's handling of arrays, including empty or
                // null ones, decides what Locale becomes.
                return new UnitDetailsXmlType()
                {
                    FromSI = value.FromSi,

                    ToSI = value.ToSi,

                    Locale = service.Translate<UnitLocaleType[]>(value.Locale)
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
                // Same mapping in reverse: the SI values are copied back and the service array is
                // translated into NhUnitLocale[].
                return new NhUnitDetails()
                {
                    FromSi = value.FromSI,

                    ToSi = value.ToSI,

                    Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", e);
            }
        }
    }
}
