/*
 * Maps unit details between NhUnitDetails and UnitDetailsXmlType in both directions. The
 * conversion values FromSi and ToSi are copied unchanged; only the casing of the property names
 * differs between the two types. The Locale collection is translated as a whole through the
 * service, with an array type as the target. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, UnitDetailsXmlType>
    {
        protected override UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            try
            {
                // Locale is requested as UnitLocaleType[], so how its elements are converted
                // depends entirely on what the service does for that array type.
                return new UnitDetailsXmlType
                {
                    FromSI = value.FromSi, ToSI = value.ToSi, Locale = service.Translate<UnitLocaleType[]>(value.Locale)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitDetails)}", ex);
            }
        }

        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, UnitDetailsXmlType value)
        {
            try
            {
                // The mirror of BusinessToService, requesting NhUnitLocale[] for Locale.
                return new NhUnitDetails
                {
                    FromSi = value.FromSI, ToSi = value.ToSI, Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitDetailsXmlType)}", ex);
            }
        }
    }
}
