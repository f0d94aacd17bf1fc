/*
 * Converts unit type details between NhUnitTypeDetails and UnitTypeDetailsXmlType in both
 * directions. The integration and locale arrays are passed to the translator service, and the SI
 * unit travels as a Guid string. Failures in either direction are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitTypeDetailsTranslator : EntityMapperTranslator<NhUnitTypeDetails, UnitTypeDetailsXmlType>
    {
        protected override UnitTypeDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitTypeDetails value)
        {
            try
            {
                // SiUnit is written with ToString() and read back in ServiceToBusiness with new
                // Guid(string), so the string form must be one the Guid constructor accepts.
                return new UnitTypeDetailsXmlType()
                {
                    Integration = service.Translate<UnitIntegrationType[]>(value.Integration),
                    Locale = service.Translate<UnitLocaleType[]>(value.Locale),
                    SIUnit = value.SiUnit.ToString(),
                    
                };
               
                
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitTypeDetails)), e);
            }
        }

        protected override NhUnitTypeDetails ServiceToBusiness(IEntityTranslatorService service, UnitTypeDetailsXmlType value)
        {
            try
            {
                // SIUnit has no null check, unlike the optional identifiers in the other
                // translators. A null or malformed string throws from the Guid constructor and
                // reaches the catch below.
                return new NhUnitTypeDetails()
                {
                    Integration = service.Translate<NhUnitIntegration[]>(value.Integration),
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale),
                    SiUnit = new Guid(value.SIUnit)
                };
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitTypeDetailsXmlType)), e);
            }

        }
    }
}
