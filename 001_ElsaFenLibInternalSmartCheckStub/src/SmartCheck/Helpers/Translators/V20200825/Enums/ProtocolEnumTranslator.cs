
/*
 * Maps the transport protocol between the business enum Protocol and the service enum
 * ProtocolType, pairing Tcp with TCP and Udp with UDP in both directions.
 */
using ElsaFen.LibInternal.Basics.Enumerations;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
    {
        private const string NotDefined = "Not defined output current range";


        /// <summary>
        /// Any value other than the two named members reaches the default and throws rather than
        /// picking a protocol, for example an integer cast to Protocol that names no member.
        /// </summary>
        protected override ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
        {
            switch (value)
            {
                case Protocol.Tcp: return ProtocolType.TCP;
                case Protocol.Udp: return ProtocolType.UDP;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }

        /// <summary>
        /// Reverse of BusinessToService; keeping both switches paired is what lets a protocol
        /// survive a round trip.
        /// </summary>
        protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            switch (value)
            {
                case ProtocolType.TCP: return Protocol.Tcp;
                case ProtocolType.UDP: return Protocol.Udp;
                default:
                    {
                        throw new CommunicationTranslatorException(NotDefined);
                    }
            }
        }
    }
}
