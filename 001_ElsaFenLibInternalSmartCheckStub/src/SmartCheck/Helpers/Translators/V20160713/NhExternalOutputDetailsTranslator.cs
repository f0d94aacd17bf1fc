/*
 * Converts the details of an external output between business and service form; the details are a
 * wrapper whose Item holds one output object. Each direction tests Item against four output kinds
 * in a fixed order: NhMitsubishiOutputType, NhEmailOutput, NhOpcUaOutput and NhMqttOutput, or
 * their service counterparts. At the first match it returns, with Item translated by the
 * translator service into its counterpart type; anything else is treated as an error. Unlike the
 * device details translator, an Item of an unknown type or a null Item therefore fails rather than
 * giving an empty wrapper.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;

    #region Using Directives





    #endregion

    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {

        protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalOutputDetails value)
        {
            try
            {
                // Each branch returns, so only the first test that matches applies. The order
                // decides the result for an object that would satisfy more than one of them.
                if (value.Item is NhMitsubishiOutputType)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<MitsubishiOutputType>(value.Item)
                    };
                }
                if (value.Item is NhEmailOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<EmailOutputType>(value.Item)
                    };
                }
                if (value.Item is NhOpcUaOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<OPCUAOutputType>(value.Item)
                    };
                }
                if (value.Item is NhMqttOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<MQTTOutputType>(value.Item)
                    };
                }

                // Reached for a null Item or an unlisted type. The throw sits inside the try, so
                // the catch below wraps it once more: the caller gets a
                // CommunicationTranslatorException whose inner exception is this one, with the
                // same message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalOutputDetails)));
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalOutputDetails)), exception);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService with the service output types as input. MitsubishiOutputType
        /// becomes NhMitsubishiOutputType, EmailOutputType becomes NhEmailOutput, OPCUAOutputType
        /// becomes NhOpcUaOutput and MQTTOutputType becomes NhMqttOutput. Anything else ends in the
        /// throw at the bottom.
        /// </summary>
        protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service, ExternalOutputDetailsXmlType value)
        {
            try
            {
                if (value.Item is MitsubishiOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhMitsubishiOutputType>(value.Item)
                    };
                }
                if (value.Item is EmailOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhEmailOutput>(value.Item)
                    };
                }
                if (value.Item is OPCUAOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhOpcUaOutput>(value.Item)
                    };
                }
                if (value.Item is MQTTOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhMqttOutput>(value.Item)
                    };
                }

                // Same double wrapping as in BusinessToService when no type matches.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalOutputDetailsXmlType)));
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalOutputDetailsXmlType)), exception);
            }
        }
    }
}
