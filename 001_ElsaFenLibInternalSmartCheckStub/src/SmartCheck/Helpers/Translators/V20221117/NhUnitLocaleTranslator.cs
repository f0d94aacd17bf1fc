/*
 * Copies the Country and DisplayName strings between NhUnitLocale and UnitLocaleType in both
 * directions. There is no parsing or conversion, so null strings pass through unchanged.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, UnitLocaleType>
    {
        protected override UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            try
            {
                // The only failure this can meet is a null value. It throws on the first property
                // read and is rethrown as a CommunicationTranslatorException naming NhUnitLocale.
                return new UnitLocaleType
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitLocale)), ex);
            }
        }

        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, UnitLocaleType value)
        {
            try
            {
                // This mirrors BusinessToService, except that a null contract object is reported
                // under UnitLocaleType.
                return new NhUnitLocale
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UnitLocaleType)), ex);
            }
        }
    }
}
