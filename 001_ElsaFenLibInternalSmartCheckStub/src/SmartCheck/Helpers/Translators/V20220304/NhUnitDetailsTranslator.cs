/*
 * Converts unit details between the business NhUnitDetails and the V20220304 UnitDetailsXmlType.
 * The SI conversion values are copied across differently cased property names (FromSi/FromSI,
 * ToSi/ToSI). The Locale array is passed whole to service.Translate with an array as the target
 * type, so the element conversion is left to the translator the service holds for that array pair.
 * Failures are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            try
            {
                return new UnitDetailsXmlType
                {
                    FromSI = value.FromSi,
                    ToSI = value.ToSi,
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}",
                    exception);
            }
        }

        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
        {
            try
            {
                return new NhUnitDetails
                {
                    FromSi = value.FromSI,
                    ToSi = value.ToSI,
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}",
                    exception);
            }
        }
    }
}
