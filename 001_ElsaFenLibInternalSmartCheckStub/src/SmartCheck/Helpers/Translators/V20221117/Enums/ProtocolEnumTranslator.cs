using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    /// <summary>
    /// Encapsulate the conversion part for <see cref="Basics.Enumerations.Protocol"/> enumeration
    /// </summary>
    public class ProtocolEnumTranslator : EntityMapperTranslator<Basics.Enumerations.Protocol, ProtocolType>
    {
        #region Private members
        /// <summary>
        /// Error text in case of something not defined
        /// </summary>
        private const string NotDefined = "Not defined output current range";
        #endregion Private members

        #region Protected members for EntityMapperTranslator
        /// <summary>
        /// From Business to Service
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override ProtocolType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.Protocol value)
        {
            // Mapping is by name, not by numeric value, so the two enums may order or number their
            // members differently without breaking this.
            switch (value)
            {
                case Basics.Enumerations.Protocol.Tcp:
                    return ProtocolType.TCP;
                case Basics.Enumerations.Protocol.Udp:
                    return ProtocolType.UDP;
                // The error text names an output current range, not the protocol, so it cannot be
                // used to tell which translator failed.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// From Service to Business
        /// </summary>
        /// <param name="service">Service</param>
        /// <param name="value">Source value to be converted</param>
        /// <returns>Converted value</returns>
        protected override Basics.Enumerations.Protocol ServiceToBusiness(IEntityTranslatorService service, ProtocolType value)
        {
            // Must stay symmetric with BusinessToService so TCP and UDP survive a round trip
            // unchanged.
            switch (value)
            {
                case ProtocolType.TCP:
                    return Basics.Enumerations.Protocol.Tcp;
                case ProtocolType.UDP:
                    return Basics.Enumerations.Protocol.Udp;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
        #endregion Protected members for EntityMapperTranslator
    }
}
