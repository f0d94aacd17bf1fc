/*
 * Maps the business ChannelDeviceType enum to the service ChannelDeviceTypeType and back. Both
 * enums use the same five member names, but each member is paired in its own case rather than by
 * name or numeric value. Values outside those five throw CommunicationTranslatorException in
 * either direction.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums
{
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<Basics.Enumerations.ChannelDeviceType, ChannelDeviceTypeType>
    {
        /// <summary>
        /// Message for the default branches of both switches.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        /// <summary>
        /// The service parameter goes unused here, because enum members need no nested translation.
        /// </summary>
        protected override ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.ChannelDeviceType value)
        {
            switch (value)
            {
                case Basics.Enumerations.ChannelDeviceType.KernelRingBuffer:
                    return ChannelDeviceTypeType.KernelRingBuffer;
                case Basics.Enumerations.ChannelDeviceType.RegisterDeviceFloat32:
                    return ChannelDeviceTypeType.RegisterDeviceFloat32;
                case Basics.Enumerations.ChannelDeviceType.RegisterDeviceInt16:
                    return ChannelDeviceTypeType.RegisterDeviceInt16;
                case Basics.Enumerations.ChannelDeviceType.RegisterDeviceInt32:
                    return ChannelDeviceTypeType.RegisterDeviceInt32;
                case Basics.Enumerations.ChannelDeviceType.RegisterDeviceInt8:
                    return ChannelDeviceTypeType.RegisterDeviceInt8;
                // Reached by any value not listed above, for example a business member that has no
                // service counterpart.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, ChannelDeviceTypeType value)
        {
            switch (value)
            {
                case ChannelDeviceTypeType.KernelRingBuffer:
                    return Basics.Enumerations.ChannelDeviceType.KernelRingBuffer;
                case ChannelDeviceTypeType.RegisterDeviceFloat32:
                    return Basics.Enumerations.ChannelDeviceType.RegisterDeviceFloat32;
                case ChannelDeviceTypeType.RegisterDeviceInt16:
                    return Basics.Enumerations.ChannelDeviceType.RegisterDeviceInt16;
                case ChannelDeviceTypeType.RegisterDeviceInt32:
                    return Basics.Enumerations.ChannelDeviceType.RegisterDeviceInt32;
                case ChannelDeviceTypeType.RegisterDeviceInt8:
                    return Basics.Enumerations.ChannelDeviceType.RegisterDeviceInt8;
                // Mirrors the default in BusinessToService, so unknown service values also fail
                // rather than being mapped to a guessed member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
