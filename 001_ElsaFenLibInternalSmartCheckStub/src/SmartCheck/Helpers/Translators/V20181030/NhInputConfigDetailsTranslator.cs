/*
 * Converts input configuration details between business and service models. The details are a
 * wrapper around a single Item that is either a digital or an analog input configuration. Each
 * direction inspects the Item's runtime type, asks the translator service for the matching
 * counterpart, and wraps the result in a new outer object. Any other kind is rejected with a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType>
    {
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            try
            {
                // Digital is tested before analog, and each branch returns at once, so at most one
                // nested translation runs per call.
                if (value.Item is NhDigitalInputConfig)
                {
                    var digitalInputConfig = service.Translate<DigitalInputConfigType>(value.Item);

                    return new InputConfigDetailsXmlType
                    {
                        Item = digitalInputConfig
                    };
                }

                if (value.Item is NhAnalogInputConfig)
                {
                    var analogInputConfig = service.Translate<AnalogInputConfigType>(value.Item);

                    return new InputConfigDetailsXmlType
                    {
                        Item = analogInputConfig
                    };
                }

                // Reached when Item is null or of another kind. Because this is inside the try,
                // the exception is caught and rethrown as the inner exception of the Cannot
                // translate error.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", e);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value)
        {
            try
            {
                // Mirror of the dispatch above: a DigitalInputConfigType item comes back as
                // NhDigitalInputConfig, and an AnalogInputConfigType item as NhAnalogInputConfig.
                if (value.Item is DigitalInputConfigType)
                {
                    var inputConfigDetailsBase = service.Translate<NhDigitalInputConfig>(value.Item);

                    return new NhInputConfigDetails
                    {
                        Item = inputConfigDetailsBase
                    };
                }

                if (value.Item is AnalogInputConfigType)
                {
                    var inputConfigDetailsBase = service.Translate<NhAnalogInputConfig>(value.Item);

                    return new NhInputConfigDetails
                    {
                        Item = inputConfigDetailsBase
                    };
                }

                // Same fallback as in BusinessToService, wrapped again by the catch.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", e);
            }
        }
    }
}
