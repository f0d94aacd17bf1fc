/*
 * Maps the business Protocol enumeration to the V20181030 service's ProtocolType and back, pairing
 * Tcp with TCP and Udp with UDP. The two overrides mirror each other, so a new transport has to be
 * added to both switches, or one direction will throw CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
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
                    // Only the two listed protocols are accepted. Anything else, such as an
                    // undefined cast value, throws instead of getting a default.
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
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
