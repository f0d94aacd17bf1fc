/*
 * Maps the business ChannelDeviceType to the service ChannelDeviceTypeType and back through six
 * name-for-name pairs, with each side a switch whose cases mirror the other. Both switches end in
 * the same CommunicationTranslatorException for a value no case names. A member added to either
 * enum therefore fails translation until it gets a case in both methods.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<ChannelDeviceType, ChannelDeviceTypeType>
    {
        #region Constants

        private const string NotDefined = "Not defined channel device type";

        #endregion

        #region Protected Methods

        /// <summary>
        /// The member names are identical on both sides, but the mapping is spelled out case by
        /// case. The two enums may therefore number their members differently without changing the
        /// result.
        /// </summary>
        protected override ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, ChannelDeviceType value)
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Reverse of BusinessToService: a value read from the service side, including one cast
        /// from an unexpected number, must match one of these six cases or the default throws.
        /// </summary>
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
                    // Same message as the forward direction; the exception carries only this
                    // shared text and not the value that failed.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion
    }
}
