/*
 * Translates the input configuration details wrapper, whose Item holds either a digital or an
 * analog input configuration, between the business and service representations. Each direction
 * checks the runtime type of Item, asks the translation service to convert it to the matching
 * target type, and puts the result in a new container. Any other Item, including null, and any
 * conversion error end in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType>
    {
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            try
            {
                // Only these two variants are handled. A new kind of input configuration needs a
                // case here and in ServiceToBusiness, or translating it falls to the default
                // branch.
                switch (value.Item)
                {
                    case NhDigitalInputConfig _:
                        return new InputConfigDetailsXmlType { Item = service.Translate<DigitalInputConfigType>(value.Item) };

                    case NhAnalogInputConfig _:
                        return new InputConfigDetailsXmlType { Item = service.Translate<AnalogInputConfigType>(value.Item) };

                    // Because this is thrown inside the try, it reaches the caller wrapped in the
                    // "Cannot translate" exception from the catch below.
                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
                }
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", ex);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value)
        {
            try
            {
                switch (value.Item)
                {
                    case DigitalInputConfigType _:
                        return new NhInputConfigDetails() { Item = service.Translate<NhDigitalInputConfig>(value.Item) };

                    case AnalogInputConfigType _:
                        return new NhInputConfigDetails() { Item = service.Translate<NhAnalogInputConfig>(value.Item) };

                    default:
                        throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
                }
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", ex);
            }
        }
    }
}
