/*
 * Translates the settings of an external output, whose Item is one of five kinds: Mitsubishi,
 * e-mail, OPC UA, MQTT or Garritix cloud output. Both directions switch on the runtime type of
 * Item, ask the translator service for the matching type on the other side, and wrap the result in
 * a new details object. The directions treat a missing Item differently. Going out, a null Item
 * gives a null result. Coming in, a null Item matches no case and ends in an exception. An
 * unlisted kind throws in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {
        protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhExternalOutputDetails value)
        {
            try
            {
                // A null Item returns null for the whole details object, not an empty wrapper
                // around a null Item.
                if (value.Item == null)
                {
                    return null;
                }

                // A type pattern with a discard tests only the runtime type. The first matching
                // case returns, so case order only matters if one output kind derives from
                // another.
                switch (value.Item)
                {
                    case NhMitsubishiOutputType _:
                        return new ExternalOutputDetailsXmlType
                        {
                            Item = value.Item == null ? null : service.Translate<MitsubishiOutputType>(value.Item),
                        };

                    case NhEmailOutput _:
                        return new ExternalOutputDetailsXmlType
                        {
                            Item = value.Item == null ? null : service.Translate<EmailOutputType>(value.Item),
                        };

                    case NhOpcUaOutput _:
                        return new ExternalOutputDetailsXmlType
                        {
                            Item = value.Item == null ? null : service.Translate<OPCUAOutputType>(value.Item),
                        };

                    case NhMqttOutput _:
                        return new ExternalOutputDetailsXmlType
                        {
                            Item = value.Item == null ? null : service.Translate<MQTTOutputType>(value.Item),
                        };

                    case NhGarritixCloudOutput _:
                        return new ExternalOutputDetailsXmlType
                        {
                            Item = value.Item == null ? null : service.Translate<GarritixCloudOutputType>(value.Item),
                        };
                }

                // Reached only for an Item whose kind is not listed above. This throw sits inside
                // the try, so the catch below wraps it again, and the caller sees this exception
                // as the inner exception of a second one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}");
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", ex);
            }
        }

        protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service,
            ExternalOutputDetailsXmlType value)
        {
            try
            {
                // No null check comes before this switch. A type pattern never matches null, so a
                // null Item falls through to the throw below instead of giving a null result.
                switch (value.Item)
                {
                    // Same five kinds as the outgoing switch, each sent to the service with its
                    // business counterpart as the target type.
                    case MitsubishiOutputType _:
                        return new NhExternalOutputDetails
                        {
                            Item = value.Item == null ? null : service.Translate<NhMitsubishiOutputType>(value.Item),
                        };

                    case EmailOutputType _:
                        return new NhExternalOutputDetails
                        {
                            Item = value.Item == null ? null : service.Translate<NhEmailOutput>(value.Item),
                        };

                    case OPCUAOutputType _:
                        return new NhExternalOutputDetails
                        {
                            Item = value.Item == null ? null : service.Translate<NhOpcUaOutput>(value.Item),
                        };

                    case MQTTOutputType _:
                        return new NhExternalOutputDetails
                        {
                            Item = value.Item == null ? null : service.Translate<NhMqttOutput>(value.Item),
                        };

                    case GarritixCloudOutputType _:
                        return new NhExternalOutputDetails
                        {
                            Item = value.Item == null ? null : service.Translate<NhGarritixCloudOutput>(value.Item),
                        };
                }

                // Reached for a null Item or an unlisted kind. As on the outgoing side, the catch
                // below wraps it a second time.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}");
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}", ex);
            }
        }
    }
}
