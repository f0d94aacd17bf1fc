/*
 * Converts the input configuration details wrapper between its business and service contract
 * forms; its Item holds either a digital or an analog input configuration. Each direction inspects
 * the runtime type of Item and asks the translator service for the matching counterpart type. It
 * returns a new wrapper holding only that translated Item. Anything else, including a null Item,
 * ends in a no-choice exception, which the surrounding catch rewraps as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType>
    {
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            try
            {
                // Only these two configuration kinds are accepted. A further kind needs a branch
                // here and in ServiceToBusiness.
                if (value.Item is NhDigitalInputConfig)
                {
                    return new InputConfigDetailsXmlType
                    {
                        Item = service.Translate<DigitalInputConfigType>(value.Item)
                    };
                }
                else if (value.Item is NhAnalogInputConfig)
                {
                    return new InputConfigDetailsXmlType
                    {
                        Item = service.Translate<AnalogInputConfigType>(value.Item)
                    };
                }

                // Reached when Item is null or of another kind. Because it is thrown within the
                // try, callers receive the outer "Cannot translate" exception with this one
                // inside.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", ex);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value)
        {
            try
            {
                if (value.Item is DigitalInputConfigType)
                {
                    return new NhInputConfigDetails
                    {
                        Item = service.Translate<NhDigitalInputConfig>(value.Item)
                    };
                }
                else if (value.Item is AnalogInputConfigType)
                {
                    return new NhInputConfigDetails
                    {
                        Item = service.Translate<NhAnalogInputConfig>(value.Item)
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", ex);
            }
        }
    }
}
