namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    /// <summary>
    /// Class for mapping <see cref="NhExternalDeviceDetails"/> to <see cref="ExternalDeviceDetailsXmlType"/> and vice versa
    /// </summary>
    public class NhExternalDeviceDetailsTranslator : EntityMapperTranslator<NhExternalDeviceDetails, ExternalDeviceDetailsXmlType>
    {

        /// <summary>
        /// Translates a business object into a service entity.
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The business object that needs to be translated</param>
        /// <returns>The service entity that as translated from the business object.</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the business object cannot be translated.</exception>
        protected override ExternalDeviceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalDeviceDetails value)
        {
            try
            {
                // The result stays null when Item is null or is of a type not listed below, so
                // Item is then silently dropped.
                object translatedItem = null;

                // These checks are independent ifs, not else-ifs. If one Item ever matched more
                // than one type, the last match would win.
                if (value.Item is NhEMailConnector)
                {
                    translatedItem = service.Translate<EmailConnectorType>(value.Item);
                }

                if (value.Item is NhMqttConnector)
                {
                    translatedItem = service.Translate<MQTTConnectorType>(value.Item);
                }

                if (value.Item is NhMitsubishiDevice)
                {
                    translatedItem = service.Translate<MitsubishiDeviceType>(value.Item);
                }

                if (value.Item is NhOpcUaConnector)
                {
                    translatedItem = service.Translate<OPCUAConnectorType>(value.Item);
                }

                if (value.Item is NhProfiNetConnector)
                {
                    translatedItem = service.Translate<ProfiNETConnectorType>(value.Item);
                }

                // Item is typed as object, so the serializer works out the contract element from
                // the runtime type of translatedItem.
                ExternalDeviceDetailsXmlType result = new ExternalDeviceDetailsXmlType
                {
                    Item = translatedItem
                };
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalDeviceDetails)}", ex);
            }
        }

        /// <summary>
        /// Translate a service entity to a business object
        /// </summary>
        /// <param name="service">The entity translator service performing the translation</param>
        /// <param name="value">The service entity that must be translated</param>
        /// <returns>The business object resulting from the translation</returns>
        /// <exception cref="CommunicationTranslatorException">Thrown when the service entity cannot be translated</exception>
        protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalDeviceDetailsXmlType value)
        {
            try
            {
                // This is the same dispatch by runtime type in reverse. Contract item types not
                // listed below map to null instead of failing.
                object translatedItem = null;

                if (value.Item is EmailConnectorType)
                {
                    translatedItem = service.Translate<NhEMailConnector>(value.Item);
                }

                if (value.Item is MQTTConnectorType)
                {
                    translatedItem = service.Translate<NhMqttConnector>(value.Item);
                }

                if (value.Item is MitsubishiDeviceType)
                {
                    translatedItem = service.Translate<NhMitsubishiDevice>(value.Item);
                }

                if (value.Item is OPCUAConnectorType)
                {
                    translatedItem = service.Translate<NhOpcUaConnector>(value.Item);
                }

                if (value.Item is ProfiNETConnectorType)
                {
                    translatedItem = service.Translate<NhProfiNetConnector>(value.Item);
                }

                // The business Item holds whichever connector type was matched; callers have to
                // test its type to use it.
                NhExternalDeviceDetails result = new NhExternalDeviceDetails
                {
                    Item = translatedItem
                };
                return result;
            }
            catch (Exception ex)
            {

                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalDeviceDetailsXmlType)}", ex);
            }
        }
    }
}
