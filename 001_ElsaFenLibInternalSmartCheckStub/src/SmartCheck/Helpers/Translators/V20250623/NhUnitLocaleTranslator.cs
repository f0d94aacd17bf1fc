/*
 * Copies a unit locale, a country and a display name, between NhUnitLocale and UnitLocaleType.
 * Neither field is converted, so the two methods are exact mirrors of each other. Any exception is
 * still wrapped in a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;
using System.Runtime.CompilerServices;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
    {
        protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            try
            {
                // Both strings are copied by reference, and null values pass through unchanged.
                return new UnitLocaleType
                {
                    Country = value.Country, DisplayName = value.DisplayName
                };
            }
            catch (Exception ex)
            {
                // Plain property reads can fail here only if value itself is null. In that case
                // the NullReferenceException is wrapped like any other failure.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitLocale)}", ex);
            }
        }

        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
        {
            try
            {
                return new NhUnitLocale
                {
                    Country = value.Country, DisplayName = value.DisplayName
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitLocaleType)}", ex);
            }
        }
    }
}
