/*
 * Converts the details of an external device between business and service form; the details are a
 * wrapper whose single Item holds one connector object. Each direction tests the runtime type of
 * Item against four connector kinds: NhEMailConnector, NhMqttConnector, NhMitsubishiDevice and
 * NhOpcUaConnector, or their service counterparts. A match is handed to the translator service
 * with the counterpart type as target, so each connector's own fields are mapped there. An Item of
 * any other type, or a null Item, yields a wrapper with a null Item rather than an error. Failures
 * are rethrown as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;

    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;

    #region Using Directives





    #endregion

    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {

        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
        {
            try
            {
                // Load Item
                object ExternalDeviceDetails_Item = null;
                // The four tests are separate ifs rather than an else chain, so an item matching
                // more than one would keep the translation of the last match. The is operator
                // returns false for null, so a null Item skips all four tests and the variable
                // stays null.
                if (value.Item is NhEMailConnector)
                {
                    ExternalDeviceDetails_Item = service.Translate<EmailConnectorType>(value.Item);
                }
                if (value.Item is NhMqttConnector)
                {
                    ExternalDeviceDetails_Item = service.Translate<MQTTConnectorType>(value.Item);
                }
                if (value.Item is NhMitsubishiDevice)
                {
                    ExternalDeviceDetails_Item = service.Translate<MitsubishiDeviceType>(value.Item);
                }
                if (value.Item is NhOpcUaConnector)
                {
                    ExternalDeviceDetails_Item = service.Translate<OPCUAConnectorType>(value.Item);
                }

                // With no match, Item is null here and the unknown type goes unreported, unlike
                // the output details translator, which throws in that case.
                return new ExternalDeviceDetailsXmlType()
                {
                    Item = ExternalDeviceDetails_Item,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalDeviceDetails)), exception);
            }
        }

        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // Load Item
                object NhExternalDeviceDetails_Item = null;
                // Mirrors the other direction with the service connector types as input; for
                // example, EmailConnectorType becomes NhEMailConnector. An unmatched or null Item
                // again gives null.
                if (value.Item is EmailConnectorType)
                {
                    NhExternalDeviceDetails_Item = service.Translate<NhEMailConnector>(value.Item);
                }
                if (value.Item is MQTTConnectorType)
                {
                    NhExternalDeviceDetails_Item = service.Translate<NhMqttConnector>(value.Item);
                }
                if (value.Item is MitsubishiDeviceType)
                {
                    NhExternalDeviceDetails_Item = service.Translate<NhMitsubishiDevice>(value.Item);
                }
                if (value.Item is OPCUAConnectorType)
                {
                    NhExternalDeviceDetails_Item = service.Translate<NhOpcUaConnector>(value.Item);
                }

                return new NhExternalDeviceDetails()
                {
                    Item = NhExternalDeviceDetails_Item,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalDeviceDetailsXmlType)), exception);
            }
        }
    }
}
