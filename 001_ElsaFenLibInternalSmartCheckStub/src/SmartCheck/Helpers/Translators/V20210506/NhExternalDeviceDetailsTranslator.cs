/*
 * Translates the details of an external device, whose Item holds one of four kinds: e-mail
 * connector, MQTT connector, Mitsubishi device or OPC UA connector. Each direction tests the
 * runtime type of Item, asks the translator service for the matching type on the other side, and
 * wraps the result in a new details object. An Item of any other kind, or a null Item, matches no
 * test and gives a details object whose Item is null rather than an error. The two methods mirror
 * each other, so a new kind needs a check in both.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhExternalDeviceDetails value)
        {
            try
            {
                // Stays null unless one of the type checks below matches, which is how a null or
                // unknown Item ends up as a null Item in the result.
                object outputItem = null;

                // These are separate ifs, not else-ifs. If an object matched more than one check,
                // the last matching translation would overwrite the earlier ones.
                if (value.Item is NhEMailConnector)
                {
                    outputItem = service.Translate<EmailConnectorType>(value.Item);
                }

                if (value.Item is NhMqttConnector)
                {
                    outputItem = service.Translate<MQTTConnectorType>(value.Item);
                }

                if (value.Item is NhMitsubishiDevice)
                {
                    outputItem = service.Translate<MitsubishiDeviceType>(value.Item);
                }

                if (value.Item is NhOpcUaConnector)
                {
                    outputItem = service.Translate<OPCUAConnectorType>(value.Item);
                }

                return new ExternalDeviceDetailsXmlType
                {
                    Item = outputItem,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDeviceDetails)}", ex);
            }
        }

        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service,
            ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // Same scheme as the outgoing direction: the result stays null when no check
                // matches.
                object outputItem = null;

                // Mirrors the checks above, keyed on the service types, and recognises the same
                // four kinds.
                if (value.Item is EmailConnectorType)
                {
                    outputItem = service.Translate<NhEMailConnector>(value.Item);
                }

                if (value.Item is MQTTConnectorType)
                {
                    outputItem = service.Translate<NhMqttConnector>(value.Item);
                }

                if (value.Item is MitsubishiDeviceType)
                {
                    outputItem = service.Translate<NhMitsubishiDevice>(value.Item);
                }

                if (value.Item is OPCUAConnectorType)
                {
                    outputItem = service.Translate<NhOpcUaConnector>(value.Item);
                }

                return new NhExternalDeviceDetails
                {
                    Item = outputItem,
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceDetailsXmlType)}", ex);
            }
        }
    }
}
