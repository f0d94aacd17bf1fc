/*
 * Converts the transport protocol between the business Protocol enumeration and the service
 * ProtocolType in both directions, with one switch per direction pairing Tcp with TCP and Udp with
 * UDP.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
    {
        private const string NotDefined = "Not defined output current range";

        protected override ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
        {
            switch (value)
            {
                case Protocol.Tcp:
                    return ProtocolType.TCP;
                case Protocol.Udp:
                    return ProtocolType.UDP;
                default:
                    // Values outside the two named cases, such as an arbitrary integer cast to
                    // Protocol, are rejected with a CommunicationTranslatorException rather than
                    // mapped.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            switch (value)
            {
                case ProtocolType.TCP:
                    return Protocol.Tcp;
                case ProtocolType.UDP:
                    return Protocol.Udp;
                default:
                    // The reverse switch mirrors the forward one, so a round trip of Tcp or Udp
                    // returns the starting value.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
