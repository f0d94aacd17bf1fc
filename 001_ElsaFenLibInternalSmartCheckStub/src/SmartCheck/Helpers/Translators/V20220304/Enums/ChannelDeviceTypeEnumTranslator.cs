/*
 * Maps channel device types between the business enumeration and the V20220304 service
 * enumeration, using six pairs whose member names match exactly on both sides. The two overrides
 * are exact inverses of each other, so every supported value survives a round trip. Values outside
 * those six pairs cannot be sent or received and surface as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using T2Wcf = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using T2BE = ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<T2BE.ChannelDeviceType, T2Wcf.ChannelDeviceTypeType>
    {
        private const string NotDefined = "Not defined channel device type";

        /// <summary>
        /// Each case is written out by hand instead of cast, so the result does not rely on both
        /// enums assigning the same numbers. A new business member needs a case here and a matching
        /// one in ServiceToBusiness, or it falls to the default and throws.
        /// </summary>
        protected override T2Wcf.ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, T2BE.ChannelDeviceType value)
        {
            switch (value)
            {
                case T2BE.ChannelDeviceType.KernelRingBuffer:
                    return T2Wcf.ChannelDeviceTypeType.KernelRingBuffer;
                case T2BE.ChannelDeviceType.RegisterDeviceFloat32:
                    return T2Wcf.ChannelDeviceTypeType.RegisterDeviceFloat32;
                case T2BE.ChannelDeviceType.RegisterDeviceInt16:
                    return T2Wcf.ChannelDeviceTypeType.RegisterDeviceInt16;
                case T2BE.ChannelDeviceType.RegisterDeviceInt32:
                    return T2Wcf.ChannelDeviceTypeType.RegisterDeviceInt32;
                case T2BE.ChannelDeviceType.RegisterDeviceInt8:
                    return T2Wcf.ChannelDeviceTypeType.RegisterDeviceInt8;
                case T2BE.ChannelDeviceType.ProLinkChannel:
                    return T2Wcf.ChannelDeviceTypeType.ProLinkChannel;
                // Reached for a member without a case, or for an integer cast to ChannelDeviceType
                // that names none of its members.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override T2BE.ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, T2Wcf.ChannelDeviceTypeType value)
        {
            switch (value)
            {
                case T2Wcf.ChannelDeviceTypeType.KernelRingBuffer:
                    return T2BE.ChannelDeviceType.KernelRingBuffer;
                case T2Wcf.ChannelDeviceTypeType.RegisterDeviceFloat32:
                    return T2BE.ChannelDeviceType.RegisterDeviceFloat32;
                case T2Wcf.ChannelDeviceTypeType.RegisterDeviceInt16:
                    return T2BE.ChannelDeviceType.RegisterDeviceInt16;
                case T2Wcf.ChannelDeviceTypeType.RegisterDeviceInt32:
                    return T2BE.ChannelDeviceType.RegisterDeviceInt32;
                case T2Wcf.ChannelDeviceTypeType.RegisterDeviceInt8:
                    return T2BE.ChannelDeviceType.RegisterDeviceInt8;
                case T2Wcf.ChannelDeviceTypeType.ProLinkChannel:
                    return T2BE.ChannelDeviceType.ProLinkChannel;
                // A value from the service with no business counterpart stops the translation here
                // rather than being mapped to some other device type.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
