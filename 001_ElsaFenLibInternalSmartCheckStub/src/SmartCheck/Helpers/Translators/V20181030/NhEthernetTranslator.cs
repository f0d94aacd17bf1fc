using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.MQTT;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030;

/// <summary>
///     Translator for the NH-EthernetType.
/// </summary>
public class NhEthernetTranslator :
    EntityMapperTranslator<NhEthernet, EthernetType>
{
    /// <summary>
    ///     Translates business entity object <see cref="NhEthernet" /> to service entity object
    ///     <see cref="EthernetType" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Business entity object value <see cref="NhEthernet" /> to translate from.</param>
    /// <returns>Service entity object <see cref="EthernetType" /> translated from <see cref="NhEthernet" /> object.</returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override EthernetType BusinessToService(IEntityTranslatorService service,
        NhEthernet value)
    {
        // Any failure inside this block, including one raised by the nested protocol translation,
        // is wrapped so callers see only CommunicationTranslatorException, with the original kept
        // as the inner exception.
        try
        {
            // Address and Port are copied as they stand; only the protocol goes through the
            // translator service, so a protocol value without a registered mapping makes the whole
            // record fail.
            return new EthernetType
            {
                Address = value.Address,
                Port = value.Port,
                Protocol = service.Translate<ProtocolType>(value.Protocol)
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(NhEthernet)}", e);
        }
    }

    /// <summary>
    ///     Translates service entity object <see cref="EthernetType" /> to business entity object
    ///     <see cref="NhEthernet" />.
    /// </summary>
    /// <param name="service">
    ///     Service that provides all other translators, mappers etc. based on the source and target
    ///     type.
    /// </param>
    /// <param name="value">Service entity object value <see cref="EthernetType" /> to translate from.</param>
    /// <returns>Business entity object <see cref="NhEthernet" /> translated from <see cref="EthernetType" /> object.</returns>
    /// <exception cref="CommunicationTranslatorException">Cannot translate ...</exception>
    protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service,
        EthernetType value)
    {
        // Every failure here is wrapped in a CommunicationTranslatorException naming the service
        // type, with the cause kept as the inner exception.
        try
        {
            // This mirrors the business-to-service mapping: address and port copied directly,
            // protocol resolved through the service into the business enumeration.
            return new NhEthernet
            {
                Address = value.Address,
                Port = value.Port,
                Protocol = service.Translate<Protocol>(value.Protocol)
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException(
                $"Cannot translate {typeof(EthernetType)}", e);
        }
    }
}
