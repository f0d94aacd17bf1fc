/*
 * Translates the transport protocol between the business Protocol enum (Tcp, Udp) and the service
 * ProtocolType enum (TCP, UDP), whose names differ only in casing. Both directions accept just
 * these two members and otherwise throw CommunicationTranslatorException with the NotDefined text.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class ProtocolEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Protocol, ProtocolType>
    {
        private const string NotDefined = "Not defined protocol type";

        protected override ProtocolType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, Basics.Enumerations.Protocol value)
        {
            switch (value)
            {
                case Basics.Enumerations.Protocol.Tcp:
                    return ProtocolType.TCP;

                case Basics.Enumerations.Protocol.Udp:
                    return ProtocolType.UDP;

                // Any Protocol value other than Tcp or Udp lands here instead of being given some
                // default protocol.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.Protocol ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ProtocolType value)
        {
            switch (value)
            {
                case ProtocolType.TCP:
                    return Basics.Enumerations.Protocol.Tcp;

                case ProtocolType.UDP:
                    return Basics.Enumerations.Protocol.Udp;

                // Service values other than TCP and UDP are rejected in the same way.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
