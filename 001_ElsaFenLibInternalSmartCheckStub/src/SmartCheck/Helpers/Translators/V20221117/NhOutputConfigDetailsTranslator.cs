using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// The translator for <see cref="NhOutputConfigDetails"/>
    /// </summary>
    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        /// <summary>
        /// Maps Business to Service object (Gets called in NhBusinessConvertToService) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The business object</param>
        /// <returns>The <see cref="OutputConfigDetailsXmlType"/></returns>
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            // Each supported output kind is tested in turn and the first match decides which
            // service type the item becomes. A null Item matches no branch and ends in the "No
            // choice" error.
            try
            {
                // The is checks are tried in this order and the first match wins. A new output
                // kind needs its own branch here, or it falls through to the error below.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    // The nested translator is asked for the concrete service type, so the
                    // registered translator for that pair does the field mapping.
                    return new OutputConfigDetailsXmlType { Item = service.Translate<AnalogAlarmOutputType>(value.Item) }; 
                }
                else if(value.Item is NhAnalogOutput)
                {
                    return new OutputConfigDetailsXmlType { Item = service.Translate<AnalogOutputType>(value.Item) };
                }
                else if (value.Item is NhDigitalOutput)
                {
                    return new OutputConfigDetailsXmlType { Item = service.Translate<DigitalOutputType>(value.Item) };
                }

                // Reached only when Item is null or of a kind not listed above. The catch below
                // also catches this exception and wraps it, so callers see "Cannot translate" with
                // this one as its inner exception.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputConfigDetails)));
            }
            catch (Exception ex)
            {
                // Every failure, including one from a nested translator, surfaces as a
                // CommunicationTranslatorException naming the business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputConfigDetails)), ex);
            }
        }

        /// <summary>
        /// Maps Service to Business object (Gets called in ServiceConvertToBusiness) 
        /// </summary>
        /// <param name="service">The service - Use it when you are going to translate abstract </param>
        /// <param name="value">The service object</param>
        /// <returns>The business entity.</returns>
        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            // This mirrors BusinessToService. The runtime type of the service Item selects the
            // business output kind.
            try
            {
                // Only these three service item types are mapped. Any other item type, or a null
                // Item, leads to the error below.
                if (value.Item is AnalogAlarmOutputType)
                {
                    return new NhOutputConfigDetails { Item = service.Translate<NhAnalogAlarmOutput>(value.Item) };
                }
                else if (value.Item is AnalogOutputType)
                {
                    return new NhOutputConfigDetails { Item = service.Translate<NhAnalogOutput>(value.Item) };
                }
                else if (value.Item is DigitalOutputType)
                {
                    return new NhOutputConfigDetails { Item = service.Translate<NhDigitalOutput>(value.Item) };
                }

                // This is reached for a null or unlisted Item. It is then wrapped by the catch,
                // like every other failure in this block.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(OutputConfigDetailsXmlType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(OutputConfigDetailsXmlType)), ex);
            }
        }
    }
}
