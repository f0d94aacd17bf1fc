/*
 * Converts cloud connector settings between the business entity and the service type, in both
 * directions. Each nested settings object (proxy, server, MQTT client, data specification) is
 * handed to service.Translate with the wanted target type. A null nested object stays null and no
 * call is made for it. The certificate, Enabled and Version are assigned directly. Any exception
 * raised while building the result is rethrown as a CommunicationTranslatorException that keeps
 * the original as its inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

    /// <summary>
    /// SmartCheck translator for NhGarritixCloudConnectorTranslator
    /// </summary>
    public class NhGarritixCloudConnectorTranslator : EntityMapperTranslator
        <NhGarritixCloudConnector, GarritixCloudConnectorType>
    {
        /// <summary>
        /// BusinessToService
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>GarritixCloudConnectorType</returns>
        protected override GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service, NhGarritixCloudConnector value)
        {
            // The try also covers the nested Translate calls, so a failure in any nested
            // translator surfaces as this type's exception.
            try
            {
                // A null business Enabled is sent as false through the ?? default(bool). Reading
                // it back through ServiceToBusiness then gives false, not null.
                return new GarritixCloudConnectorType()
                {
                    Proxy = (value.Proxy == null) ? null : service.Translate<ProxyType>(value.Proxy),
                    Server = (value.Server == null) ? null : service.Translate<ServerType>(value.Server),
                    MQTTClient = (value.MqttClient == null) ? null : service.Translate<MQTTDeviceType>(value.MqttClient),
                    DataSpecification = (value.CloudDataSpecification == null) ? null : service.Translate<CloudDataSpecificationType>(value.CloudDataSpecification),
                    ClientCertificate = value.ClientCertificate,
                    Enabled = value.Enabled ?? default(bool),
                    Version = value.Version,
                };
            }
            catch (Exception e)
            {
                // The message names the business type, and the caught exception is passed on as
                // the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhGarritixCloudConnector)}", e);
            }
        }

        /// <summary>
        /// ServiceToBusiness
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">value</param>
        /// <returns>NhGarritixCloudConnector</returns>
        protected override NhGarritixCloudConnector ServiceToBusiness(IEntityTranslatorService service, GarritixCloudConnectorType value)
        {
            // A null value throws as soon as its first property is read, and the catch below wraps
            // that exception too.
            try
            {
                // The nested objects, the certificate, Enabled and Version are read back.
                return new NhGarritixCloudConnector()
                {
                    Proxy = (value.Proxy == null) ? null : service.Translate<NhProxySettings>(value.Proxy),
                    Server = (value.Server == null) ? null : service.Translate<NhServerSettings>(value.Server),
                    MqttClient = (value.MQTTClient == null) ? null : service.Translate<NhMqttDeviceSettings>(value.MQTTClient),
                    CloudDataSpecification = (value.DataSpecification == null) ? null : service.Translate<NhCloudDataSpecification>(value.DataSpecification),
                    ClientCertificate = value.ClientCertificate,
                    Enabled = value.Enabled,
                    Version = value.Version,
                };
            }
            catch (Exception e)
            {
                // In this direction too, the message names the business type rather than the
                // service type being read.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhGarritixCloudConnector)}", e);
            }
        }
    }
}
