/*
 * Translates the input configuration details wrapper, whose Item holds either a digital or an
 * analog input configuration, between business and service form. Each direction checks the runtime
 * type of Item and passes the inner object to the translator service, asking for the matching
 * target type. The wrapper itself only picks the branch. Any other Item type, null included, ends
 * in an exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhInputConfigDetailsTranslator: EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType>
    {
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value)
        {
            try
            {
                // Both is checks are false for a null Item. A missing configuration therefore
                // falls through to the no-choice exception instead of translating null.
                if (value.Item is NhDigitalInputConfig)
                {
                    return new InputConfigDetailsXmlType
                    {
                        Item = service.Translate<DigitalInputConfigType>(value.Item)
                    };
                }
                if (value.Item is NhAnalogInputConfig)
                {
                    return new InputConfigDetailsXmlType
                    {
                        Item = service.Translate<AnalogInputConfigType>(value.Item)
                    };
                }

                // This exception is thrown inside the try, so the catch below wraps it again.
                // Callers see a "Cannot translate" message whose inner exception carries the "No
                // choice" text.
                throw new CommunicationTranslatorException(
                    string.Format("No choice for translator: {0}", typeof (NhInputConfigDetails)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhInputConfigDetails)), e);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value)
        {
            try
            {
            // This is the same dispatch in reverse. Here the service types decide the branch, and
            // the business types are requested from the translator service.
            if (value.Item is DigitalInputConfigType)
            {
                return new NhInputConfigDetails
                {
                    Item = service.Translate<NhDigitalInputConfig>(value.Item),
                };
            }
            if (value.Item is AnalogInputConfigType)
            {
                return new NhInputConfigDetails
                {
                    Item = service.Translate<NhAnalogInputConfig>(value.Item),
                };
            }
            throw new CommunicationTranslatorException(
                string.Format("No choice for translator: {0}", typeof(InputConfigDetailsXmlType)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(InputConfigDetailsXmlType)), e);
            }
        }
    }    
}
