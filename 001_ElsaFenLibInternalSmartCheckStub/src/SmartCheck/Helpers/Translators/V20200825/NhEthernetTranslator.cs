/*
 * Converts an Ethernet connection setting between the business entity and the generated service
 * type, in both directions. Address and Port are copied unchanged. Protocol is converted through
 * the translator service passed in. Any exception, including one from that nested protocol
 * translation, is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Service and default business entity translator
    /// </summary>
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {
        /// <inheritdoc />
        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            try
            {
                // Only Protocol needs the service. A null value makes the property reads throw,
                // and the catch below wraps that exception like any other.
                return new EthernetType
                       {
                           Address = value.Address,
                           Port = value.Port,
                           Protocol = service.Translate<ProtocolType>(value.Protocol)
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEthernet)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value)
        {
            try
            {
                // Reverses BusinessToService: the service turns the generated protocol value back
                // into the business Protocol, and Address and Port are copied as they are.
                return new NhEthernet
                       {
                           Address = value.Address,
                           Port = value.Port,
                           Protocol = service.Translate<Protocol>(value.Protocol)
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EthernetType)}", e);
            }
        }
    }
}
