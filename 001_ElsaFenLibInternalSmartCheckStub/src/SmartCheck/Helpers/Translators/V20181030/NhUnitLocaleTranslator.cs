/*
 * Copies a unit's localized name between NhUnitLocale and UnitLocaleType. Both fields are plain
 * strings, so each direction is a field-for-field copy that keeps nulls as they are.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
    {
        protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            try
            {
                // Nothing here parses or converts. The try block can only fail if value itself is
                // null, and that surfaces as a wrapped CommunicationTranslatorException rather
                // than a bare NullReferenceException.
                return new UnitLocaleType
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitLocale)}", e);
            }
        }

        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
        {
            try
            {
                // The same holds in this direction: country and display name pass through
                // untouched, with no check that they are set.
                return new NhUnitLocale()
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UnitLocaleType)}", e);
            }
        }
    }
}
