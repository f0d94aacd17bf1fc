/*
 * Converts the external output details wrapper, whose Item holds one of five output entities typed
 * as object: Mitsubishi, e-mail, OPC UA, MQTT or GarritixCloud. Each direction tests the runtime
 * type of Item in turn and returns at the first match, asking the translator service for the
 * counterpart type. Unlike the device details translator, this one raises
 * CommunicationTranslatorException for an unrecognised item instead of dropping it. The two
 * directions handle a null item differently.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {
        protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalOutputDetails value)
        {
            try
            {
                // With no item, the result itself is null rather than a wrapper holding a null
                // Item.
                if (value.Item == null)
                {
                    return null;
                }

                // The first match returns, so the order of these tests matters only if one listed
                // type derives from another.
                if (value.Item is NhMitsubishiOutputType)
                {
                    return new ExternalOutputDetailsXmlType
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<MitsubishiOutputType>(value.Item)
                    };
                }

                if (value.Item is NhEmailOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<EmailOutputType>(value.Item)
                    };
                }

                if (value.Item is NhOpcUaOutput)
                {
                    return new ExternalOutputDetailsXmlType
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<OPCUAOutputType>(value.Item)
                    };
                }

                // Example: an NhMqttOutput item fails the Mitsubishi, e-mail and OPC UA tests,
                // matches here and is translated to MQTTOutputType.
                if (value.Item is NhMqttOutput)
                {
                    return new ExternalOutputDetailsXmlType
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<MQTTOutputType>(value.Item)
                    };
                }

                // A new output type needs a branch here and in the reverse method; otherwise it
                // reaches the throw below.
                if (value.Item is NhGarritixCloudOutput)
                {
                    return new ExternalOutputDetailsXmlType
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<GarritixCloudOutputType>(value.Item)
                    };
                }

                // Reached only for an item whose type is outside the five listed. This exception
                // is caught by the handler below and wrapped again, so the caller receives one
                // CommunicationTranslatorException inside another.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", e);
            }
        }

        /// <summary>
        /// A null value fails on the first access to Item, and the handler wraps that failure.
        /// </summary>
        protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service, ExternalOutputDetailsXmlType value)
        {
            try
            {
                // No null check precedes these tests. A null Item matches none of them and ends in
                // the exception below, whereas the other direction returns null.
                if (value.Item is MitsubishiOutputType)
                {
                    return new NhExternalOutputDetails
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<NhMitsubishiOutputType>(value.Item)
                    };
                }

                // Example: an EmailOutputType item fails the Mitsubishi test, matches here and
                // comes back wrapped as an NhEmailOutput.
                if (value.Item is EmailOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<NhEmailOutput>(value.Item)
                    };
                }

                if (value.Item is OPCUAOutputType)
                {
                    return new NhExternalOutputDetails
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<NhOpcUaOutput>(value.Item)
                    };
                }

                if (value.Item is MQTTOutputType)
                {
                    return new NhExternalOutputDetails
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<NhMqttOutput>(value.Item)
                    };
                }

                if (value.Item is GarritixCloudOutputType)
                {
                    return new NhExternalOutputDetails
                    {
                        Item = value.Item == null
                            ? null
                            : service.Translate<NhGarritixCloudOutput>(value.Item)
                    };
                }

                // An unrecognised service type is wrapped twice, the same as in the other
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}", e);
            }
        }
    }
}
