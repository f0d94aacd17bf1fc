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
///     Translator for the NH-ExternalDeviceDetailsType.
/// </summary>
public class NhExternalDeviceDetailsTranslator :
    EntityMapperTranslator<NhExternalDeviceDetails, SmartCheckType.ExternalDeviceDetailsXmlType>
{
    /// <summary>
    ///     Translates business entity object <see cref="NhExternalDeviceDetails" />
    ///     to service entity object
    ///     <see cref="SmartCheckType.ExternalDeviceDetailsXmlType" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Business entity object value <see cref="NhExternalDeviceDetails" /> to translate from.</param>
    /// <returns>
    ///     Service entity object <see cref="SmartCheckType.ExternalDeviceDetailsXmlType" /> translated
    ///     from <see cref="NhExternalDeviceDetails" /> object.
    /// </returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override SmartCheckType.ExternalDeviceDetailsXmlType BusinessToService(
        IEntityTranslatorService service, NhExternalDeviceDetails value)
    {
        try
        {
            // Item stays null when the connector is none of the four known kinds or is itself
            // null, so the result then carries no details instead of raising an error.
            object item = null;

            // Each check is independent and not an else-if; because the four connector types are
            // tested one after another, a later match would overwrite an earlier one.
            if (value.Item is NhEMailConnector)
            {
                item = service.Translate<SmartCheckType.EmailConnectorType>(value.Item);
            }

            if (value.Item is NhMqttConnector)
            {
                item = service.Translate<SmartCheckType.MQTTConnectorType>(value.Item);
            }

            if (value.Item is NhMitsubishiDevice)
            {
                item = service.Translate<SmartCheckType.MitsubishiDeviceType>(value.Item);
            }

            if (value.Item is NhOpcUaConnector)
            {
                item = service.Translate<SmartCheckType.OPCUAConnectorType>(value.Item);
            }

            // An unrecognised connector therefore produces details with a null Item, unlike the
            // output details translator, which throws in that case.
            return new SmartCheckType.ExternalDeviceDetailsXmlType
            {
                Item = item
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(NhExternalDeviceDetails)}", e);
        }
    }

    /// <summary>
    ///     Translates service entity object <see cref="SmartCheckType.ExternalDeviceDetailsXmlType" />
    ///     to business entity object
    ///     <see cref="NhExternalDeviceDetails" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">
    ///     Service entity object value <see cref="SmartCheckType.ExternalDeviceDetailsXmlType" /> to
    ///     translate from.
    /// </param>
    /// <returns>
    ///     Business entity object <see cref="NhExternalDeviceDetails" /> translated from
    ///     <see cref="SmartCheckType.ExternalDeviceDetailsXmlType" /> object.
    /// </returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override NhExternalDeviceDetails ServiceToBusiness(IEntityTranslatorService service,
        SmartCheckType.ExternalDeviceDetailsXmlType value)
    {
        try
        {
            // A null or unknown service item leaves this null and is passed through silently, so
            // both directions treat an unknown connector the same way.
            object item = null;
            if (value.Item is SmartCheckType.EmailConnectorType)
            {
                item = service.Translate<NhEMailConnector>(value.Item);
            }

            if (value.Item is SmartCheckType.MQTTConnectorType)
            {
                item = service.Translate<NhMqttConnector>(value.Item);
            }

            if (value.Item is SmartCheckType.MitsubishiDeviceType)
            {
                item = service.Translate<NhMitsubishiDevice>(value.Item);
            }

            if (value.Item is SmartCheckType.OPCUAConnectorType)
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
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(SmartCheckType.ExternalDeviceDetailsXmlType)}", e);
        }
    }
}
