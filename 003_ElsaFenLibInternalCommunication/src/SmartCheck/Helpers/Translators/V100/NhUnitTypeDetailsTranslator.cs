/*
 * Maps a unit type's details between NhUnitTypeDetails and the service type
 * UnitTypeDetailsXmlType. The Integration and Locale arrays are passed whole to the service
 * parameter for element translation. The SI unit reference is a Guid on the business side and a
 * string on the service side.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, UnitTypeDetailsXmlType>
    {
        protected override UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
        {
            try
            {
                // SiUnit is converted with ToString. Integration and Locale are passed through
                // unchanged, so whatever the service returns for them, including for null arrays,
                // goes into the result.
                return new UnitTypeDetailsXmlType
                {
                    Integration = service.Translate<UnitIntegrationType[]>(value.Integration),
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale),
                    SIUnit = value.SiUnit.ToString()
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
                // SIUnit has no null check. A null or malformed string makes new Guid throw, and
                // the catch turns that into CommunicationTranslatorException, so details without
                // an SI unit string cannot be read back.
                return new NhUnitTypeDetails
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
