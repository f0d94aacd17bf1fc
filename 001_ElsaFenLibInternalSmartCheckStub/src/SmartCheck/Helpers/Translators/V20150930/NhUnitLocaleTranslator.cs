using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for the locale of an unit group.
    /// </summary>
    public class NhUnitLocaleTranslator : EntityMapperTranslator<NhUnitLocale, SCT.UnitLocaleType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer Business-Entität in eine Service-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.UnitLocaleType BusinessToService(IEntityTranslatorService service, NhUnitLocale value)
        {
            // Any failure is wrapped with the original exception kept as inner exception.
            try
            {
                // Both strings are copied as they are, with no check of the country format; null
                // values stay null.
                return new SCT.UnitLocaleType
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitLocale)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer Service-Entität in eine Business-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhUnitLocale ServiceToBusiness(IEntityTranslatorService service, SCT.UnitLocaleType value)
        {
            // This is a plain copy, so failing input here can only come from the values read.
            try
            {
                // Null Country or DisplayName values pass through unchanged.
                return new NhUnitLocale
                {
                    Country = value.Country,
                    DisplayName = value.DisplayName
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.UnitLocaleType)), ex);
            }
        }
    }
}
