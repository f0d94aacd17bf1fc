/*
 * Translates channel device types between the business enumeration and the V20181030 service
 * enumeration, where the members carry the same names on both sides. The two switches list the
 * same six members, so a round trip returns the starting value: ProLinkChannel, for instance, goes
 * out as ChannelDeviceTypeType.ProLinkChannel and comes back unchanged.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Class ChannelDeviceTypeEnumTranslator to manage translations between service and business object.
    /// </summary>
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<ChannelDeviceType, ChannelDeviceTypeType>
    {
        /// <summary>
        /// Both default branches use this message, so an error reads the same in either direction.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        protected override ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, ChannelDeviceType value)
        {
            switch (value)
            {
                // Mapping is by member name, not by numeric value, so the two enums may order or
                // number their members differently without breaking translation.
                case ChannelDeviceType.KernelRingBuffer:
                    return ChannelDeviceTypeType.KernelRingBuffer;
                case ChannelDeviceType.RegisterDeviceFloat32:
                    return ChannelDeviceTypeType.RegisterDeviceFloat32;
                case ChannelDeviceType.RegisterDeviceInt16:
                    return ChannelDeviceTypeType.RegisterDeviceInt16;
                case ChannelDeviceType.RegisterDeviceInt32:
                    return ChannelDeviceTypeType.RegisterDeviceInt32;
                case ChannelDeviceType.RegisterDeviceInt8:
                    return ChannelDeviceTypeType.RegisterDeviceInt8;
                case ChannelDeviceType.ProLinkChannel:
                    return ChannelDeviceTypeType.ProLinkChannel;
                default:
                    // A business value with no case here, such as a member of the business enum
                    // that is not listed above, is refused rather than mapped to a default.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, ChannelDeviceTypeType value)
        {
            switch (value)
            {
                case ChannelDeviceTypeType.KernelRingBuffer:
                    return ChannelDeviceType.KernelRingBuffer;
                case ChannelDeviceTypeType.RegisterDeviceFloat32:
                    return ChannelDeviceType.RegisterDeviceFloat32;
                case ChannelDeviceTypeType.RegisterDeviceInt16:
                    return ChannelDeviceType.RegisterDeviceInt16;
                case ChannelDeviceTypeType.RegisterDeviceInt32:
                    return ChannelDeviceType.RegisterDeviceInt32;
                case ChannelDeviceTypeType.RegisterDeviceInt8:
                    return ChannelDeviceType.RegisterDeviceInt8;
                case ChannelDeviceTypeType.ProLinkChannel:
                    return ChannelDeviceType.ProLinkChannel;
                default:
                    // Like the outgoing check, a service value outside the six cases throws
                    // instead of producing a business value.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
