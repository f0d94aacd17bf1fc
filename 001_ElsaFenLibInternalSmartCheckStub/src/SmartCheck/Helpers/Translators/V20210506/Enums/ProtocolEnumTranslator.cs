/*
 * Translates the transport protocol between Protocol and ProtocolType in both directions: Tcp
 * pairs with TCP and Udp pairs with UDP. Any other value in either direction throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    /// <summary>
    /// Translates the data transfer protocol representation
    /// </summary>
    public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
    {
        /// <summary>
        /// This message is shared by both default branches.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        /// <inheritdoc />
        protected override ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
        {
            // The names differ only in letter case between the two sides, and each pair is written
            // out as its own case.
            switch (value)
            {
                case Protocol.Tcp:
                    return ProtocolType.TCP;
                case Protocol.Udp:
                    return ProtocolType.UDP;
                default:
                    // Any other Protocol value, including one cast from an integer, throws.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <inheritdoc />
        protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            // This is the inverse of the switch above, so a protocol round-trips unchanged.
            switch (value)
            {
                case ProtocolType.TCP:
                    return Protocol.Tcp;
                case ProtocolType.UDP:
                    return Protocol.Udp;
                default:
                    // Unlisted service values throw rather than defaulting to TCP or UDP.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
