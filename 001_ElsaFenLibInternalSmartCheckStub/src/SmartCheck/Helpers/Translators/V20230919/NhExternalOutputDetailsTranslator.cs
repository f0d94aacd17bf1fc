/*
 * Maps the polymorphic payload of an external output between business and service form. Each
 * direction tests the concrete type of Item in a fixed order: Mitsubishi, email, OPC UA, MQTT,
 * then GarritixCloud. It hands the conversion to the translator service under the matching target
 * type, and the first match wins. A payload of any other type raises
 * CommunicationTranslatorException, which the surrounding catch wraps once more.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
	public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
	{
		protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalOutputDetails value)
		{
			try
			{
				// A missing payload yields no wrapper at all, so the caller gets null instead of
				// an ExternalOutputDetailsXmlType with an empty Item.
				if (value.Item == null) return null;
				if (value.Item is NhMitsubishiOutputType)
				{
					return new ExternalOutputDetailsXmlType { Item = value.Item == null ? null : service.Translate<MitsubishiOutputType>(value.Item) };
				}
				if (value.Item is NhEmailOutput)
				{
					return new ExternalOutputDetailsXmlType { Item = value.Item == null ? null : service.Translate<EmailOutputType>(value.Item) };
				}
				if (value.Item is NhOpcUaOutput)
				{
					return new ExternalOutputDetailsXmlType { Item = value.Item == null ? null : service.Translate<OPCUAOutputType>(value.Item) };
				}
				if (value.Item is NhMqttOutput)
				{
					return new ExternalOutputDetailsXmlType { Item = value.Item == null ? null : service.Translate<MQTTOutputType>(value.Item) };
				}
				if (value.Item is NhGarritixCloudOutput)
				{
					return new ExternalOutputDetailsXmlType { Item = value.Item == null ? null : service.Translate<GarritixCloudOutputType>(value.Item) };
				}
				// This line is reached only for an Item of an unlisted type. The catch below then
				// wraps this exception, so the caller sees it as the inner exception of an
				// identical message.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}");
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", ex);
			}
		}

		protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service, ExternalOutputDetailsXmlType value)
		{
			try
			{
				// Unlike the business direction, there is no early return for a null Item: null
				// fails every type test and ends at the throw below. A null value itself fails on
				// the first member access and is wrapped the same way.
				if (value.Item is MitsubishiOutputType)
				{
					return new NhExternalOutputDetails { Item = value.Item == null ? null : service.Translate<NhMitsubishiOutputType>(value.Item) };
				}
				if (value.Item is EmailOutputType)
				{
					return new NhExternalOutputDetails { Item = value.Item == null ? null : service.Translate<NhEmailOutput>(value.Item) };
				}
				if (value.Item is OPCUAOutputType)
				{
					return new NhExternalOutputDetails { Item = value.Item == null ? null : service.Translate<NhOpcUaOutput>(value.Item) };
				}
				if (value.Item is MQTTOutputType)
				{
					return new NhExternalOutputDetails { Item = value.Item == null ? null : service.Translate<NhMqttOutput>(value.Item) };
				}
				if (value.Item is GarritixCloudOutputType)
				{
					return new NhExternalOutputDetails { Item = value.Item == null ? null : service.Translate<NhGarritixCloudOutput>(value.Item) };
				}
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}");
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}", ex);
			}
		}
	}
}
