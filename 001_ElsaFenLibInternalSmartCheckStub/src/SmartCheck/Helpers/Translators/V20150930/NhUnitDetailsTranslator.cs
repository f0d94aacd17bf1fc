using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for details of an unit.
    /// </summary>
    public class NhUnitDetailsTranslator : EntityMapperTranslator<NhUnitDetails, SCT.UnitDetailsXmlType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer Business-Entität in eine Service-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.UnitDetailsXmlType BusinessToService(IEntityTranslatorService service, NhUnitDetails value)
        {
            // Failures, including those from the locale array translation, are wrapped with the
            // cause as inner exception.
            try
            {
                // The SI conversion values are copied unchanged. The locales are translated as a
                // whole array through the service, which relies on an array translator being
                // registered.
                return new SCT.UnitDetailsXmlType
                {
                    FromSI = value.FromSi,
                    ToSI = value.ToSi,
                    Locale = service.Translate<SCT.UnitLocaleType[]>(value.Locale)
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitDetails)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer Service-Entität in eine Business-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhUnitDetails ServiceToBusiness(IEntityTranslatorService service, SCT.UnitDetailsXmlType value)
        {
            // If the locale array cannot be translated, the whole unit details translation fails.
            try
            {
                // The SI field names differ only in case between the two models.
                return new NhUnitDetails
                {
                    FromSi = value.FromSI,
                    ToSi = value.ToSI,
                    Locale = service.Translate<NhUnitLocale[]>(value.Locale)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.UnitDetailsXmlType)), ex);
            }
        }
    }
}
