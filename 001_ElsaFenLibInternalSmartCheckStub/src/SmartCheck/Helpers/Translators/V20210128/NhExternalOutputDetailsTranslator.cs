/*
 * Converts external output details between business and service form; the untyped Item holds one
 * of five output kinds: Mitsubishi, email, OPC UA, MQTT or GarritixCloud. Each direction walks an
 * else-if chain by runtime type and hands Item to the translator service for the matching type on
 * the other side. The result is wrapped in a new details container. An Item of an unknown type is
 * an error, and every exception, including that one, is rethrown as
 * CommunicationTranslatorException with the original as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {
        protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalOutputDetails value)
        {
            try
            {
                // A details object with no Item translates to null as a whole, not to an empty
                // container, so the caller receives null.
                if (value.Item == null)
                {
                    return null;
                }
                else if (value.Item is NhMitsubishiOutputType)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<MitsubishiOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhEmailOutput)
                {
                    // Example: an Item of type NhEmailOutput fails the Mitsubishi test and matches
                    // this branch. It comes back as a container whose Item is the EmailOutputType
                    // returned by the service.
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<EmailOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhOpcUaOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<OPCUAOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhMqttOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<MQTTOutputType>(value.Item)
                    };
                }
                else if (value.Item is NhGarritixCloudOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<GarritixCloudOutputType>(value.Item)
                    };
                }
                // Reached only when Item is non-null and is none of the five types. The exception
                // thrown here is caught by the catch below, so the caller gets it as the inner
                // exception of a second CommunicationTranslatorException with the same message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", ex);
            }
        }

        protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service, ExternalOutputDetailsXmlType value)
        {
            try
            {
                // There is no leading null check in this direction: a null Item fails every is
                // test and ends in the throw below. A null value fails on its first property
                // access and is wrapped by the catch.
                if (value.Item is MitsubishiOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhMitsubishiOutputType>(value.Item)
                    };
                }
                else if (value.Item is EmailOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhEmailOutput>(value.Item)
                    };
                }
                else if (value.Item is OPCUAOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhOpcUaOutput>(value.Item)
                    };
                }
                else if (value.Item is MQTTOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhMqttOutput>(value.Item)
                    };
                }
                else if (value.Item is GarritixCloudOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhGarritixCloudOutput>(value.Item)
                    };
                }
                // Thrown for a null Item or an unknown service type, then rewrapped by the catch
                // in the same way as in BusinessToService.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}", ex);
            }
        }
    }
}
