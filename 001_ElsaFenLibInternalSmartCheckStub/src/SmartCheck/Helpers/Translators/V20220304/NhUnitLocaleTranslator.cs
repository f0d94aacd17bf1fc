/*
 * Copies a unit's localized display name and its country between the business and service types,
 * and wraps any failure in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, SmartCheckV20220304.UnitLocaleType>
    {
        protected override SmartCheckV20220304.UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            try
            {
                return new SmartCheckV20220304.UnitLocaleType
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUnitLocale)}", exc);
            }
        }

        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20220304.UnitLocaleType value)
        {
            try
            {
                return new NhUnitLocale
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName,
                };
            }
            catch (Exception exc)
            {
                // Because these are plain assignments, a null value argument, which fails on its
                // first member access, is one way to reach this catch.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20220304.UnitLocaleType)}", exc);
            }
        }
    }
}
