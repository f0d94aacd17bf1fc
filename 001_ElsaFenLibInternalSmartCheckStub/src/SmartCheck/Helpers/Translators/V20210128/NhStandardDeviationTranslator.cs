/*
 * Copies the main alarm and pre-alarm levels of a standard deviation characteristic value between
 * the business entity and the service type, with one method per direction. Neither field passes
 * through the translator service, and errors are wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using ElsaFen.LibInternal.Basics.Attributes.Application;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator from  NhStandardDeviation to StandardDeviationType
    /// </summary>
    [CommunicationMapHelper]
    public class NhStandardDeviationTranslator :
        EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
    {
        /// <summary>
        /// Translator of StandardDeviationType &lt;-&gt; NhStandardDeviation
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value</returns>
        protected override StandardDeviationType BusinessToService(
                                                     IEntityTranslatorService service,
                                                     NhStandardDeviation value)
        {
            // The failure this catch can see from the shown code is a null value. Its
            // NullReferenceException is wrapped, with the business type name as the message and
            // the original as the inner exception.
            try
            {
                // MainAlarm and PreAlarm are the only fields mapped, and they are assigned
                // directly with no conversion.
                return new StandardDeviationType
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStandardDeviation)}",
                                                           ex);
            }
        }

        /// <summary>
        /// Basic translator of StandardDeviationType &lt;-&gt; NhStandardDeviation
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">SOAP value</param>
        /// <returns>Business value</returns>
        protected override NhStandardDeviation ServiceToBusiness(
                                                     IEntityTranslatorService service,
                                                     StandardDeviationType value)
        {
            try
            {
				// The same two fields are copied back unchanged, so a round trip through both
				// methods returns the MainAlarm and PreAlarm values that went in.
				return new NhStandardDeviation
				{
					MainAlarm = value.MainAlarm,
					PreAlarm = value.PreAlarm
				};
			}
			catch (Exception ex)
            {
                // The message names the service type, so a log shows which direction of the
                // translation failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StandardDeviationType)}",
                                                           ex);
            }
        }
    }
}
