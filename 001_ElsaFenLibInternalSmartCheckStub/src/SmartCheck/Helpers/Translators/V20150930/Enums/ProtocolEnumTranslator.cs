/*
 * Converts the transport protocol between the business Protocol enum and the service ProtocolType
 * enum, whose member names are upper case. Only TCP and UDP are mapped in each direction, and the
 * two switches are inverse.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    /// <summary>
    /// Translator for Protocol
    /// </summary>        
    public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
    {
        /// <summary>
        /// Constant error : Not defined output current range.
        /// </summary>
        private const string NotDefined = "Not defined output current range";
        /// <summary>
        /// Convert business entity into service entity.
        /// </summary>
        protected override
            ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
        {
            // Tcp becomes TCP and Udp becomes UDP. Any other Protocol value, for example one cast
            // from an integer, throws CommunicationTranslatorException with NotDefined.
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

        /// <summary>
        /// Convert service entity into business entity.
        /// </summary>
        protected override
            Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            switch (value)
            {
                case ProtocolType.TCP:
                    return Protocol.Tcp;
                case ProtocolType.UDP:
                    return Protocol.Udp;
                default:
                    // Unknown service values fail the same way rather than being mapped to either
                    // protocol.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
