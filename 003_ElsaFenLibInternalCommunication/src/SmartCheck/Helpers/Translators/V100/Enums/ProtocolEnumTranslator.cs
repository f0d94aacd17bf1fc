/*
 * Converts the transport protocol between the business enumeration Protocol, with members Tcp and
 * Udp, and the V100 contract enumeration ProtocolType, with members TCP and UDP. Each direction is
 * a two-case switch, and any other value throws CommunicationTranslatorException with the
 * NotDefined message.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
    {
        private const string NotDefined = @"Not defined output current range";

        /// <inheritdoc/>
        protected override ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
        {
            // Only the spelling of the members differs between the two sides: Tcp maps to TCP and
            // Udp maps to UDP.
            switch (value)
            {
                case Protocol.Tcp:
                    return ProtocolType.TCP;
                case Protocol.Udp:
                    return ProtocolType.UDP;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc/>
        protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            // TCP returns Tcp and UDP returns Udp, undoing BusinessToService.
            switch (value)
            {
                case ProtocolType.TCP:
                    return Protocol.Tcp;
                case ProtocolType.UDP:
                    return Protocol.Udp;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
