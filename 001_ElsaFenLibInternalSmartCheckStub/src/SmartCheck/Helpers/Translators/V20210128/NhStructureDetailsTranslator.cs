/*
 * Copies the Parameters value of a structure details entity between the business type and its
 * service type, one method per direction. Neither method calls the translator service. Any
 * exception, such as one from a null input, is rethrown as a CommunicationTranslatorException that
 * carries the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Attributes.Application;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator from  NhStructureDetails to StructureDetailsXmlType
    /// </summary>
    [CommunicationMapHelper]
    public class NhStructureDetailsTranslator :
        EntityMapperTranslator<NhStructureDetails, StructureDetailsXmlType>
    {
        /// <summary>
        /// Translator of StructureDetailsXmlType &lt;-&gt; NhStructureDetails
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value</returns>
        protected override StructureDetailsXmlType BusinessToService(
                                                     IEntityTranslatorService service,
                                                     NhStructureDetails value)
        {
            // A null value throws on the property read inside the initializer, and the catch below
            // wraps that exception.
            try
            {
                // Parameters is assigned as is rather than through service.Translate, so nothing
                // inside it is converted on the way out.
                return new StructureDetailsXmlType
                {
                    Parameters = value.Parameters
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructureDetails)}",
                                                           ex);
            }
        }

        /// <summary>
        /// Basic translator of StructureDetailsXmlType &lt;-&gt; NhStructureDetails
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">SOAP value</param>
        /// <returns>Business value</returns>
        protected override NhStructureDetails ServiceToBusiness(
                                                     IEntityTranslatorService service,
                                                     StructureDetailsXmlType value)
        {
            try
            {
				// The reverse direction assigns Parameters back unchanged. Business and service
				// sides therefore hold the same Parameters value after either translation.
				return new NhStructureDetails
				{
					Parameters = value.Parameters
				};
			}
			catch (Exception ex)
            {
                // The message names the service type, so the failing direction can be told apart
                // from the one in BusinessToService.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureDetailsXmlType)}",
                                                           ex);
            }
        }
    }
}
