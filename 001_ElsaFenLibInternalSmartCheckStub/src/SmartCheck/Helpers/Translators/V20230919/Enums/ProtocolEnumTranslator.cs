/*
 * Maps the business Protocol values Tcp and Udp onto the service ProtocolType values TCP and UDP
 * and back, through the two overrides EntityMapperTranslator expects. The two switches mirror each
 * other, so a round trip returns the starting value. Anything outside the pair throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using Protocol = ElsaFen.LibInternal.Basics.Enumerations.Protocol;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
    {
        /// <summary>
        /// One message covers both directions and every unpaired value.
        /// </summary>
        private const string NotDefined = "Not defined output current range";

        protected override ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
        {
            switch (value)
            {
                case Protocol.Tcp: return ProtocolType.TCP;
                case Protocol.Udp: return ProtocolType.UDP;
                // A member added to either enumeration needs a case here and in ServiceToBusiness.
                // Without both, that member throws in one direction.
                default: throw new CommunicationTranslatorException(NotDefined);
            }

        }

        protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            switch (value)
            {
                case ProtocolType.TCP:return Protocol.Tcp;
                case ProtocolType.UDP: return Protocol.Udp;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
