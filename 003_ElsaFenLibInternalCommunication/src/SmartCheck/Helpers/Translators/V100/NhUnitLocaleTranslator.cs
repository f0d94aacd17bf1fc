/*
 * Copies a unit locale's Country and DisplayName between the business entity NhUnitLocale and the
 * service type UnitLocaleType, in both directions. Neither type has nested objects here, so both
 * overrides take the service parameter without using it.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
    {
        protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            try
            {
                return new UnitLocaleType
                {
                    Country=value.Country,
                    DisplayName=value.DisplayName
                };
            }
            catch (Exception e)
            {
                // A failure, such as reading properties of a null value, is rethrown as
                // CommunicationTranslatorException with the original error kept as the inner
                // exception. Every translator in these files uses this same exception type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitLocale)), e);
            }
        }

        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
        {
            try
            {
                return new NhUnitLocale
                {
                    Country=value.Country,
                    DisplayName=value.DisplayName
                };
            }
            catch (Exception e)
            {
                // The message here names UnitLocaleType, the type being read in this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitLocaleType)), e);
            }
        }
    }
}
