/*
 * Converts the details of an external output between the business model and the service model, in
 * both directions. Each direction tests the runtime type of the wrapped Item against five known
 * output kinds, in a fixed order. The first match hands the item to the translator service, which
 * is asked for the target type, and the result is wrapped in a new details object. An Item of any
 * other type, including null, ends in a CommunicationTranslatorException, and any error from a
 * nested translation is wrapped in one as well.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030;

/// <summary>
///     Translator for the NH-ExternalOutputDetailsType.
/// </summary>
public class NhExternalOutputDetailsTranslator :
    EntityMapperTranslator<NhExternalOutputDetails,
        SmartCheckType.ExternalOutputDetailsXmlType>
{
    /// <summary>
    ///     Translates business entity object <see cref="NhExternalOutputDetails" />
    ///     to service entity object
    ///     <see cref="SmartCheckType.ExternalOutputDetailsXmlType" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Business entity object value <see cref="NhExternalOutputDetails" /> to translate from.</param>
    /// <returns>
    ///     Service entity object <see cref="SmartCheckType.ExternalOutputDetailsXmlType" /> translated
    ///     from <see cref="NhExternalOutputDetails" /> object.
    /// </returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override SmartCheckType.ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service,
        NhExternalOutputDetails value)
    {
        // Every path out of this block either returns or throws, and the catch turns any failure
        // into one exception type whose message names the business type.
        try
        {
            // A type pattern is false for a null Item, so a null Item passes all five tests
            // without a match.
            if (value.Item is NhMitsubishiOutputType)
            {
                // Any exception from the nested translation is caught below and wrapped with the
                // details type in its message.
                return new SmartCheckType.ExternalOutputDetailsXmlType
                {
                    Item = (value.Item == null) ? null : service.Translate<SmartCheckType.MitsubishiOutputType>(value.Item)
                };
            }

            if (value.Item is NhEmailOutput)
            {
                return new SmartCheckType.ExternalOutputDetailsXmlType
                {
                    Item = (value.Item == null) ? null : service.Translate<SmartCheckType.EmailOutputType>(value.Item)
                };
            }

            if (value.Item is NhOpcUaOutput)
            {
                return new SmartCheckType.ExternalOutputDetailsXmlType
                {
                    Item = (value.Item == null) ? null : service.Translate<SmartCheckType.OPCUAOutputType>(value.Item)
                };
            }

            if (value.Item is NhMqttOutput)
            {
                return new SmartCheckType.ExternalOutputDetailsXmlType
                {
                    Item = (value.Item == null) ? null : service.Translate<SmartCheckType.MQTTOutputType>(value.Item)
                };
            }

            // This output kind is written with its full namespace because no using directive
            // imports it.
            if (value.Item is
                ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudOutput)
            {
                return new SmartCheckType.ExternalOutputDetailsXmlType
                {
                    Item = (value.Item == null) ? null : service.Translate<SmartCheckType.GarritixCloudOutputType>(value.Item)
                };
            }

            // Reached when Item is null or of a type not listed above. The catch below also
            // catches this exception, so the caller gets it as the inner exception of a second
            // CommunicationTranslatorException with the same message.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}");
        }
        catch (Exception e)
        {
            // The original exception is kept as the inner exception, so the failing nested
            // translator or the unmatched type can still be traced.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", e);
        }
    }

    /// <summary>
    ///     Translates service entity object <see cref="SmartCheckType.ExternalOutputDetailsXmlType" />
    ///     to business entity object
    ///     <see cref="NhExternalOutputDetails" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Service entity object value <see cref="SmartCheckType.ExternalOutputDetailsXmlType" /> to translate from.</param>
    /// <returns>
    ///     Business entity object <see cref="NhExternalOutputDetails" /> translated from
    ///     <see cref="SmartCheckType.ExternalOutputDetailsXmlType" /> object.
    /// </returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service,
        SmartCheckType.ExternalOutputDetailsXmlType value)
    {
        // Mirrors BusinessToService, testing the same five kinds in the same order and mapping
        // each back to its business type. A new output kind needs a branch in both methods, or it
        // round-trips in one direction only.
        try
        {
            if (value.Item is SmartCheckType.MitsubishiOutputType)
            {
                return new NhExternalOutputDetails
                {
                    Item =
                        (value.Item == null)
                            ? null
                            : service.Translate<NhMitsubishiOutputType>(value.Item)
                };
            }

            if (value.Item is SmartCheckType.EmailOutputType)
            {
                return new NhExternalOutputDetails
                {
                    Item =
                        (value.Item == null) ? null : service.Translate<NhEmailOutput>(value.Item)
                };
            }

            if (value.Item is SmartCheckType.OPCUAOutputType)
            {
                return new NhExternalOutputDetails
                {
                    Item =
                        (value.Item == null) ? null : service.Translate<NhOpcUaOutput>(value.Item)
                };
            }

            if (value.Item is SmartCheckType.MQTTOutputType)
            {
                return new NhExternalOutputDetails
                {
                    Item =
                        (value.Item == null) ? null : service.Translate<NhMqttOutput>(value.Item)
                };
            }

            // As in BusinessToService, the business type for this kind is named with its full
            // namespace.
            if (value.Item is SmartCheckType.GarritixCloudOutputType)
            {
                return new NhExternalOutputDetails
                {
                    Item =
                        (value.Item == null) ? null : service.Translate<
                            ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud.NhGarritixCloudOutput
                        >(value.Item)
                };
            }

            // A service details element with no Item, or with an unlisted item type, ends here. So
            // an empty details element cannot be translated, and the catch below wraps this
            // exception again.
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(SmartCheckType.ExternalOutputDetailsXmlType)}");
        }
        catch (Exception e)
        {
            // Wraps both nested translation errors and the unmatched-type error under the service
            // type's name, keeping the cause as the inner exception.
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(SmartCheckType.ExternalOutputDetailsXmlType)}", e);
        }
    }
}
