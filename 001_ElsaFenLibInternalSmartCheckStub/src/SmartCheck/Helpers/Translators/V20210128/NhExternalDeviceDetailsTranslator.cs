/*
 * Converts the details of an external device between business and service form; the details hold
 * one connector or device object in an untyped Item. Each direction tests Item against four known
 * types: email connector, MQTT connector, Mitsubishi device and OPC UA connector. It then asks the
 * translator service for the matching type on the other side and wraps the translated object in a
 * new details container. A failure anywhere is rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
        {
            try
            {
                // item stays null when Item is null or is none of the four types, so such input
                // yields a container with a null Item rather than an error.
                object item = null;
                // These checks are separate if statements, not else-if, so every test runs; if
                // Item matched more than one, the last matching translation would be the one kept.
                if (value.Item is NhEMailConnector)
                {
                    item = service.Translate<EmailConnectorType>(value.Item);
                }
                if (value.Item is NhMqttConnector)
                {
                    item = service.Translate<MQTTConnectorType>(value.Item);
                }
                if (value.Item is NhMitsubishiDevice)
                {
                    item = service.Translate<MitsubishiDeviceType>(value.Item);
                }
                if (value.Item is NhOpcUaConnector)
                {
                    item = service.Translate<OPCUAConnectorType>(value.Item);
                }
                return new ExternalDeviceDetailsXmlType() { Item = item };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDeviceDetails)}", ex);
            }
        }

        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // Runs the same four-way dispatch as above, this time from service types to
                // business types.
                object item = null;
                if (value.Item is EmailConnectorType)
                {
                    item = service.Translate<NhEMailConnector>(value.Item);
                }
                if (value.Item is MQTTConnectorType)
                {
                    item = service.Translate<NhMqttConnector>(value.Item);
                }
                if (value.Item is MitsubishiDeviceType)
                {
                    item = service.Translate<NhMitsubishiDevice>(value.Item);
                }
                if (value.Item is OPCUAConnectorType)
                {
                    item = service.Translate<NhOpcUaConnector>(value.Item);
                }
                return new NhExternalDeviceDetails() { Item = item };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceDetailsXmlType)}", ex);
            }
        }
    }
}
