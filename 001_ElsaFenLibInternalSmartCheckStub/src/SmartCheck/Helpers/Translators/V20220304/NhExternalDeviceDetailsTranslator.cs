/*
 * Wraps one external device connector in a details object and translates it in either direction by
 * its runtime type, covering five connector kinds, among them e-mail, MQTT, OPC UA and PROFINET.
 * Each direction tests the Item against the five types in turn and asks the translator service for
 * the matching counterpart. Adding a connector kind therefore needs a new check in both methods
 * plus a registered translator for the pair. The Item is held as object on both sides, so the
 * compiler cannot catch a mismatch between the two lists of checks.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translate from and to <see cref="NhExternalDeviceDetails"/> and <see cref="ExternalDeviceDetailsXmlType"/>
    /// </summary>
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {
        /// <inheritdoc />
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
        {
            try
            {
                // Stays null when Item is null or is none of the five business types, so the
                // result is a details object with an empty Item rather than an error.
                object item = null;

                // All five checks run because they are separate if statements. If an Item ever
                // matched more than one type, the last matching check would decide the result.
                if (value.Item is NhEMailConnector) item = service.Translate<EmailConnectorType>(value.Item);
                if (value.Item is NhMqttConnector) item = service.Translate<MQTTConnectorType>(value.Item);
                if (value.Item is NhMitsubishiDevice) item = service.Translate<MitsubishiDeviceType>(value.Item);
                if (value.Item is NhOpcUaConnector) item = service.Translate<OPCUAConnectorType>(value.Item);
                if (value.Item is NhProfiNetConnector) item = service.Translate<ProfiNETConnectorType>(value.Item);

                return new ExternalDeviceDetailsXmlType()
                {
                    Item = item
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(NhExternalDeviceDetails)), e);
            }
        }

        /// <inheritdoc />
        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // Same rule in reverse: a null Item or an unknown service type gives a business
                // object whose Item is null.
                object item = null;

                if (value.Item is EmailConnectorType) item = service.Translate<NhEMailConnector>(value.Item);
                if (value.Item is MQTTConnectorType) item = service.Translate<NhMqttConnector>(value.Item);
                if (value.Item is MitsubishiDeviceType) item = service.Translate<NhMitsubishiDevice>(value.Item);
                if (value.Item is OPCUAConnectorType) item = service.Translate<NhOpcUaConnector>(value.Item);
                if (value.Item is ProfiNETConnectorType) item = service.Translate<NhProfiNetConnector>(value.Item);

                return new NhExternalDeviceDetails(){Item = item};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ExternalDeviceDetailsXmlType)), e);
            }
        }
    }
}
