/*
 * Converts an Ethernet connection description between the business entity NhEthernet and the
 * service type EthernetType, in both directions. Address and Port are copied unchanged. The
 * protocol enum goes through the shared translator service, so the mapping between Protocol and
 * ProtocolType is kept apart from this class.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {
        protected override EthernetType BusinessToService(IEntityTranslatorService service,
            NhEthernet value)
        {
            try
            {
                return new EthernetType
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ProtocolType>(value.Protocol),
                };
            }
            catch (System.Exception ex)
            {
                // Any failure, including one from the nested protocol translation, is rethrown
                // with the source type named in the message and the cause kept as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEthernet)}", ex);
            }
        }

        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service,
            EthernetType value)
        {
            try
            {
                return new NhEthernet
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<Protocol>(value.Protocol),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EthernetType)}", ex);
            }
        }
    }
}
