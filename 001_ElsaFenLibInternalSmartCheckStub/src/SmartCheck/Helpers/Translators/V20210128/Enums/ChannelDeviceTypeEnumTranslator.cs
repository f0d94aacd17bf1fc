/*
 * Converts channel device kinds one to one, in both directions, between the business enumeration
 * ChannelDeviceType and the service enumeration ChannelDeviceTypeType, as the two overrides of
 * EntityMapperTranslator. The members carry the same names on both sides: a kernel ring buffer,
 * four register widths and ProLinkChannel. Each switch matches by member, not by number, and
 * throws CommunicationTranslatorException for any value it does not list.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    /// <summary>
    /// Translator between <see cref="ChannelDeviceType"/> and <see cref="ChannelDeviceTypeType"/>.
    /// </summary>
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<ChannelDeviceType,
        ChannelDeviceTypeType>
    {
        /// <summary>
        /// One message for both directions, so the message alone does not tell which way the
        /// translation failed.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        /// <summary>
        /// Six members are mapped, and the case list must match ServiceToBusiness to keep round
        /// trips lossless.
        /// </summary>
        protected override ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service,
            ChannelDeviceType value)
        {
            switch (value)
            {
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

                // Hit by any value that is not one of the six listed members, for example an
                // integer cast to the enumeration.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService: each of the six service members maps back to the business
        /// member it came from.
        /// </summary>
        protected override ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service,
            ChannelDeviceTypeType value)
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

                // Fails loudly instead of falling back to a default device type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
