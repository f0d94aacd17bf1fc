/*
 * Converts input configuration details, a wrapper whose Item holds either a digital or an analog
 * input config, between the business NhInputConfigDetails and the SmartCheck XML
 * InputConfigDetailsXmlType. Each direction tests the runtime type of Item and asks the translator
 * service to convert it to the matching type on the other side. It then returns a new wrapper
 * carrying only that converted Item. Any other Item, including null, ends in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using SmartCheckXml = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using NhBusiness = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhBusiness.NhInputConfigDetails, SmartCheckXml.InputConfigDetailsXmlType>
    {
        protected override SmartCheckXml.InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhBusiness.NhInputConfigDetails value)
        {
            try
            {
                // Digital is tested before analog; a null Item or any other config class matches
                // neither branch and reaches the throw after them.
                if (value.Item is NhBusiness.NhDigitalInputConfig)
                {
                    return new SmartCheckXml.InputConfigDetailsXmlType
                    {
                        Item = service.Translate<SmartCheckXml.DigitalInputConfigType>(value.Item)
                    };
                }
                else if (value.Item is NhBusiness.NhAnalogInputConfig)
                {
                    return new SmartCheckXml.InputConfigDetailsXmlType
                    {
                        Item = service.Translate<SmartCheckXml.AnalogInputConfigType>(value.Item)
                    };
                }

                // Because this throw sits inside the try, the catch rethrows it wrapped as a
                // Cannot translate NhInputConfigDetails error with this No choice message inside.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhBusiness.NhInputConfigDetails)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusiness.NhInputConfigDetails)), e);
            }
        }

        protected override NhBusiness.NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckXml.InputConfigDetailsXmlType value)
        {
            try
            {
                // Same dispatch in reverse: for example an AnalogInputConfigType item skips the
                // digital branch and returns a wrapper holding the NhAnalogInputConfig produced by
                // the service.
                if (value.Item is SmartCheckXml.DigitalInputConfigType)
                {
                    return new NhBusiness.NhInputConfigDetails
                    {
                        Item = service.Translate<NhBusiness.NhDigitalInputConfig>(value.Item)
                    };
                }
                else if (value.Item is SmartCheckXml.AnalogInputConfigType)
                {
                    return new NhBusiness.NhInputConfigDetails
                    {
                        Item = service.Translate<NhBusiness.NhAnalogInputConfig>(value.Item)
                    };
                }

                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckXml.InputConfigDetailsXmlType)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckXml.InputConfigDetailsXmlType)), e);
            }
        }
    }
}
