/*
 * Converts channel device types between the business enumeration and the V160 service enumeration,
 * one member at a time, in both directions. The two overrides are plain switches with matching
 * member names and make no use of the translator service. Any value without a case throws a
 * CommunicationTranslatorException with the NotDefined text instead of being passed through as a
 * raw number.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class ChannelDeviceTypeEnumTranslator :
        EntityMapperTranslator<Basics.Enumerations.ChannelDeviceType, ChannelDeviceTypeType>
    {
        protected override ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.ChannelDeviceType value)
        {
            // The mapping goes by case label, not by numeric value. The two enumerations can
            // therefore order or number their members differently without breaking it. Example:
            // RegisterDeviceInt16 maps to RegisterDeviceInt16 whatever integer each enum gives it.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, ChannelDeviceTypeType value)
        {
            // This must stay the exact inverse of BusinessToService. If a member is added to one
            // switch and not the other, a round trip throws for that member.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #region Message definitions

        /// <summary>
        /// Both directions use this text, so the exception alone does not say which enumeration
        /// held the unknown value.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        #endregion
    }
}
