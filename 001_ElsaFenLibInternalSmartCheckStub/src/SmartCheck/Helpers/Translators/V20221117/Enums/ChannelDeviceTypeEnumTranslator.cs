/*
 * Maps channel device types between the business enum and the service-side enum, pairing the six
 * members that share a name, with one switch per direction. The service argument is never read, so
 * each result depends only on the input value. Anything unmatched throws
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using SmartCheckV20221117 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ChannelDeviceType = ElsaFen.LibInternal.Basics.Enumerations.ChannelDeviceType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<ChannelDeviceType, SmartCheckV20221117.ChannelDeviceTypeType>
    {
        /// <summary>
        /// Both directions share this message, so the exception text does not say whether the
        /// business or the service value was rejected.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        protected override SmartCheckV20221117.ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, ChannelDeviceType value)
        {
            switch (value)
            {
                // Cases match by member, not by numeric value, so the two enums may number or
                // order their members differently without changing the result.
                case ChannelDeviceType.KernelRingBuffer: return SmartCheckV20221117.ChannelDeviceTypeType.KernelRingBuffer;
                case ChannelDeviceType.RegisterDeviceFloat32: return SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceFloat32;
                case ChannelDeviceType.RegisterDeviceInt16: return SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceInt16;
                case ChannelDeviceType.RegisterDeviceInt32: return SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceInt32;
                case ChannelDeviceType.RegisterDeviceInt8: return SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceInt8;
                case ChannelDeviceType.ProLinkChannel: return SmartCheckV20221117.ChannelDeviceTypeType.ProLinkChannel;
                // A business member that has no case here ends up in this branch, as does an
                // out-of-range cast value. Keeping this list in step with the reverse one lets
                // every value round-trip.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20221117.ChannelDeviceTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20221117.ChannelDeviceTypeType.KernelRingBuffer: return ChannelDeviceType.KernelRingBuffer;
                case SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceFloat32: return ChannelDeviceType.RegisterDeviceFloat32;
                case SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceInt16: return ChannelDeviceType.RegisterDeviceInt16;
                case SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceInt32: return ChannelDeviceType.RegisterDeviceInt32;
                case SmartCheckV20221117.ChannelDeviceTypeType.RegisterDeviceInt8: return ChannelDeviceType.RegisterDeviceInt8;
                case SmartCheckV20221117.ChannelDeviceTypeType.ProLinkChannel: return ChannelDeviceType.ProLinkChannel;
                // A service-side value outside these six members, such as an unknown integer cast
                // to the enum, fails here rather than being mapped silently to some default.
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
