/*
 * Translates the output-specific part of an external output, a single polymorphic Item, between
 * business and service form for five output kinds, among them e-mail, OPC UA and MQTT. Each
 * direction checks the runtime type of the Item in a fixed order. As soon as one type matches, it
 * returns a new wrapper holding the service's translation of that Item. An Item of any other type
 * ends in a CommunicationTranslatorException, and so does any failure in the nested translation.
 * Unlike the device details translator, an unknown kind is therefore an error here rather than an
 * empty Item.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translate from and to <see cref="NhExternalOutputDetails"/> and <see cref="ExternalOutputDetailsXmlType"/>
    /// </summary>
    public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
    {
        /// <inheritdoc />
        protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalOutputDetails value)
        {
            try
            {
                // A null Item gives a null result rather than a wrapper with a null Item, so no
                // details object is returned at all.
                if (value.Item == null)
                    return null;

                // The first matching check returns, so the order of these checks matters only if
                // an Item could match more than one type.
                if (value.Item is NhMitsubishiOutputType)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<MitsubishiOutputType>(value.Item)
                    };
                }

                if (value.Item is NhEmailOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<EmailOutputType>(value.Item)
                    };
                }

                if (value.Item is NhOpcUaOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<OPCUAOutputType>(value.Item)
                    };
                }

                if (value.Item is NhMqttOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<MQTTOutputType>(value.Item)
                    };
                }

                if (value.Item is NhGarritixCloudOutput)
                {
                    return new ExternalOutputDetailsXmlType()
                    {
                        Item = value.Item == null ? null : service.Translate<GarritixCloudOutputType>(value.Item)
                    };
                }

                // Reached only for an Item whose type none of the checks above recognise. This
                // exception is caught by the catch below and wrapped again, so callers see a
                // CommunicationTranslatorException whose inner exception carries the same message.
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(NhExternalOutputDetails)));

            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(NhExternalOutputDetails)), e);
            }
        }

        /// <inheritdoc />
        protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service, ExternalOutputDetailsXmlType value)
        {
            try
            {
                // This direction has no separate null test. A null Item fails every is test and
                // reaches the throw below, so a service object without an Item cannot be
                // translated.
                if (value.Item is MitsubishiOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhMitsubishiOutputType>(value.Item)
                    };
                }

                if (value.Item is EmailOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhEmailOutput>(value.Item)
                    };
                }

                if (value.Item is OPCUAOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhOpcUaOutput>(value.Item)
                    };
                }

                if (value.Item is MQTTOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhMqttOutput>(value.Item)
                    };
                }

                if (value.Item is GarritixCloudOutputType)
                {
                    return new NhExternalOutputDetails()
                    {
                        Item = value.Item == null ? null : service.Translate<NhGarritixCloudOutput>(value.Item)
                    };
                }

                // As in BusinessToService, this is wrapped once more by the catch below, so the
                // outer exception names ExternalOutputDetailsXmlType whatever went wrong.
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(ExternalOutputDetailsXmlType)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(ExternalOutputDetailsXmlType)), e);
            }
        }
    }
}
