/*
 * Copies a unit locale's country and display name strings between the business entity and the V160
 * service type in both directions, without any conversion. There is no Guid parsing and no nested
 * translation. The try blocks therefore only wrap errors from reading the input or from setting
 * the target properties.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, SmartCheckStub.SmartCheckV160.UnitLocaleType>
    {
        protected override SmartCheckStub.SmartCheckV160.UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            try
            {
                return new SmartCheckV160.UnitLocaleType()
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitLocale)), e);
            }
        }

        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.UnitLocaleType value)
        {
            try
            {
                return new NhUnitLocale()
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception e)
            {
                // The message names the service type being read, which is the reverse of
                // BusinessToService, where it names the business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV160.UnitLocaleType)), e);
            }
        }
    }
}
