/*
 * Maps a cloud connector between the business entity and the SmartCheck service type, in both
 * directions. Each nested part (proxy, server, MQTT client and data specification) goes to
 * service.Translate for its own target type, while the client certificate is assigned directly.
 * Any exception during mapping is rethrown as a CommunicationTranslatorException, with the
 * original kept as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhGarritixCloudConnectorTranslator : EntityMapperTranslator<B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudConnector, C_SmartCheck.GarritixCloudConnectorType> {
		/// <summary>
		/// Builds the service object. A nested part that is null stays null and is not passed to
		/// service.Translate, so a connector with no proxy yields Proxy = null.
		/// </summary>
		protected override C_SmartCheck.GarritixCloudConnectorType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudConnector value) {
			try {
				// The business MqttClient and CloudDataSpecification members map to the service
				// members MQTTClient and DataSpecification. The other member names match.
				return new C_SmartCheck.GarritixCloudConnectorType {
					Proxy = value.Proxy == null ? null : service.Translate<C_SmartCheck.ProxyType>(value.Proxy),
					Server = value.Server == null ? null : service.Translate<C_SmartCheck.ServerType>(value.Server),
					MQTTClient = value.MqttClient == null ? null : service.Translate<C_SmartCheck.MQTTDeviceType>(value.MqttClient),
					DataSpecification = value.CloudDataSpecification == null ? null : service.Translate<C_SmartCheck.CloudDataSpecificationType>(value.CloudDataSpecification),
					ClientCertificate = value.ClientCertificate,
				};
			} catch(Exception ex) {
				// The message names the business type, and the caught exception is kept as the
				// inner exception, so a failing nested translation stays visible.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudConnector)), ex);
			}
		}

		/// <summary>
		/// Reverses the mapping with the same null rule. Each nested service part becomes its
		/// business settings type, for example ServerType to NhServerSettings and MQTTDeviceType to
		/// NhMqttDeviceSettings.
		/// </summary>
		protected override B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudConnector ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.GarritixCloudConnectorType value) {
			try {
				return new B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudConnector {
					Proxy = value.Proxy == null ? null : service.Translate<B.BusinessEntities.Details.External.NhProxySettings>(value.Proxy),
					Server = value.Server == null ? null : service.Translate<B.BusinessEntities.Details.External.NhServerSettings>(value.Server),
					MqttClient = value.MQTTClient == null ? null : service.Translate<B.BusinessEntities.Details.External.MQTT.NhMqttDeviceSettings>(value.MQTTClient),
					CloudDataSpecification = value.DataSpecification == null ? null : service.Translate<B.BusinessEntities.Details.External.GarritixCloud.NhCloudDataSpecification>(value.DataSpecification),
					ClientCertificate = value.ClientCertificate,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudConnector)), ex);
			}
		}
	}
}
