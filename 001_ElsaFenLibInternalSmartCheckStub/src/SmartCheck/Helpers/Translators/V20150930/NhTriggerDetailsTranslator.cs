using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for details of an alarm.
    /// </summary>
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, SCT.TriggerDetailsXmlType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer vom Business-Entitätstyp in den Webservice-Typen
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
        {
            // Failures are wrapped together with the exception that caused them.
            try
            {
                // If CalculationType is null, the service receives the DC calculation and not an error.
                return new SCT.TriggerDetailsXmlType
                {
                    CalculationType = value.CalculationType != null
                        ? service.Translate<SCT.TriggerValidatorCalculationType>(value.CalculationType)
                        : SCT.TriggerValidatorCalculationType.calculation_type_dc,
                    Edge = service.Translate<SCT.EdgeType>(value.Edge),
                    Threshold = value.Threshold,
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, which is the source here, unlike the other
                // translators.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTriggerDetails)), ex);
            }
        }
        
        /// <summary>
        /// Methode zum Übersetzen einer vom Webservice-Typen in den Business-Entitätstyp
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, SCT.TriggerDetailsXmlType value)
        {
            // The reverse mapping has no default for CalculationType; it is always translated from
            // the service value.
            try
            {
                // Missing or null CalculationType and Edge handling depends entirely on the
                // registered enum translators.
                return new NhTriggerDetails
                {
                    Edge = service.Translate<Basics.Enumerations.TriggerEdge>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.TriggerDetailsXmlType)), ex);
            }
        }
    }
}
