/*
 * Converts Protocol to and from the service enum ProtocolType. Tcp pairs with TCP and Udp with
 * UDP, so a round trip such as Udp → UDP → Udp returns the starting value. Anything else throws
 * CommunicationTranslatorException in either direction. The protected overrides are reached
 * through the EntityMapperTranslator base class.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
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
            }
            // Reached only by a Protocol value that is neither Tcp nor Udp, such as an integer
            // cast to the enum.
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            switch (value)
            {
                case ProtocolType.TCP:
                    return Protocol.Tcp;
                case ProtocolType.UDP:
                    return Protocol.Udp;
            }
            // The reverse direction follows the same rule: a ProtocolType outside TCP and UDP
            // fails rather than falling back to a default.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
