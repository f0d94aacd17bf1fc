/*
 * Converts the external device details wrapper, whose Item holds one of five connector or device
 * entities typed as object. Each direction tests the runtime type of Item against the five known
 * types and asks the translator service for the matching counterpart. An item of any other type,
 * or a null item, yields a wrapper with a null Item rather than an error. Failures inside a nested
 * translation are rethrown as CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
        {
            try
            {
                // Stays null unless one of the type tests below matches.
                object item = null;
                // The tests are separate if statements, not else-if. If one listed type derived
                // from another, the later test would overwrite the earlier result.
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
                if (value.Item is NhProfiNetConnector)
                {
                    item = service.Translate<ProfiNETConnectorType>(value.Item);
                }
                // Example: an NhMqttConnector item matches only the second test and becomes an
                // MQTTConnectorType, while an unlisted type leaves item null.
                return new ExternalDeviceDetailsXmlType { Item = item };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDeviceDetails)}", e);
            }
        }

        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value)
        {
            try
            {
                object item = null;
                // Same five cases in reverse. A new connector type needs a branch in both methods
                // to survive a round trip.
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
                if (value.Item is ProfiNETConnectorType)
                {
                    item = service.Translate<NhProfiNetConnector>(value.Item);
                }

                // Unlike the output details translator, this one drops an unrecognised item
                // instead of raising an exception.
                return new NhExternalDeviceDetails{ Item = item }; 
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceDetailsXmlType)}", e);
            }
        }
    }
}
