/*
 * Converts the transport protocol between the business Protocol enum and the service-side
 * ProtocolType, pairing Tcp with TCP and Udp with UDP. The names differ in letter case and are
 * paired explicitly in a switch in each direction. Any other value raises a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// [Data Transfer Object] Translator implementation, which translates an instance of Protocol.
    /// </summary>
    public class ProtocolEnumTranslator : EntityMapperTranslator<Protocol, ProtocolType>
    {
        private const string NotDefined = "Not defined output current range";
        /// <summary>
        /// For example, Protocol.Udp becomes ProtocolType.UDP, which ServiceToBusiness turns back
        /// into Protocol.Udp.
        /// </summary>
        protected override ProtocolType BusinessToService(IEntityTranslatorService service, Protocol value)
        {
            switch (value)
            {
                case Protocol.Tcp: return ProtocolType.TCP;
                case Protocol.Udp: return ProtocolType.UDP;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            switch (value)
            {
                case ProtocolType.TCP: return Protocol.Tcp;
                case ProtocolType.UDP: return Protocol.Udp;
                // Only the two listed protocols translate; everything else throws.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

    }
}
