/*
 * Converts Ethernet connection settings between NhEthernet and EthernetType. Address and Port are
 * copied, and the protocol enumeration is translated through IEntityTranslatorService. Errors are
 * rewrapped as CommunicationTranslatorException with the source type in the message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhEthernetTranslator : EntityMapperTranslator<NhEthernet, EthernetType>
    {
        /// <summary>
        /// The protocol has no null check and is always sent to the service, which converts it to
        /// ProtocolType. Address and Port are copied unchanged.
        /// </summary>
        protected override EthernetType BusinessToService(IEntityTranslatorService service, NhEthernet value)
        {
            try
            {
                return new EthernetType
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<ProtocolType>(value.Protocol)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhEthernet)}", exception);
            }
        }

        /// <summary>
        /// The protocol is converted back to Basics.Enumerations.Protocol through the service, so
        /// the mapping between the two enumerations lives in that translator, not here.
        /// </summary>
        protected override NhEthernet ServiceToBusiness(IEntityTranslatorService service, EthernetType value)
        {
            try
            {
                return new NhEthernet
                {
                    Address = value.Address,
                    Port = value.Port,
                    Protocol = service.Translate<Basics.Enumerations.Protocol>(value.Protocol)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(EthernetType)}", exception);
            }
        }
    }
}
