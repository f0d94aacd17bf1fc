using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Unit;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for details of an unit integration.
    /// </summary>
    public class NhUnitIntegrationTranslator : EntityMapperTranslator<NhUnitIntegration, SCT.UnitIntegrationType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer Business-Entität in eine Service-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.UnitIntegrationType BusinessToService(IEntityTranslatorService service, NhUnitIntegration value)
        {
            // Failures are wrapped with the original exception kept as inner exception.
            try
            {
                // The formula text is passed through without being checked or parsed.
                return new SCT.UnitIntegrationType
                {
                    Formula = value.Formula,
                    IntegratedUnit = value.IntegratedUnit.ToString()
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUnitIntegration)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer Service-Entität in eine Business-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhUnitIntegration ServiceToBusiness(IEntityTranslatorService service, SCT.UnitIntegrationType value)
        {
            // A null or malformed IntegratedUnit string makes the Guid constructor throw, and that
            // is wrapped below.
            try
            {
                // This is the reverse of the mapping above: IntegratedUnit must hold a valid Guid
                // string.
                return new NhUnitIntegration
                {
                    Formula = value.Formula,
                    IntegratedUnit = new Guid(value.IntegratedUnit)
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.UnitIntegrationType)), ex);
            }
        }
    }
}
