/*
 * Converts external device details between business and service forms; their Item holds one of
 * four connector kinds as a plain object. Each direction tests the runtime type of Item against
 * the four known kinds and asks the translator service for the matching target type. An Item that
 * is null or of any other type gives a result whose Item is null, with no error raised. Exceptions
 * from the nested translations are wrapped in CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    ///     Service and default business entity translator
    /// </summary>
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {
        /// <inheritdoc />
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService        service,
                                                                          NhExternalDeviceDetails value)
        {
            try
            {
                // Stays null when no type test below matches. For example, a null Item fails every
                // is test, so the returned details carry Item null.
                object item = null;

                // The tests are separate ifs rather than else-if, so each one runs. The service
                // receives the original object, and the generic argument picks the connector type
                // to produce.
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

                // The wrapper is created even when item is still null, so a non-null value always
                // gives an empty details object rather than a null result.
                return new ExternalDeviceDetailsXmlType
                       {
                           Item = item
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDeviceDetails)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService           service,
                                                                     ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // Same scheme in reverse: each generated connector type is mapped back to its
                // business connector, and an unknown or null item leaves Item null.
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

                return new NhExternalDeviceDetails
                       {
                           Item = item
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceDetailsXmlType)}", e);
            }
        }
    }
}
