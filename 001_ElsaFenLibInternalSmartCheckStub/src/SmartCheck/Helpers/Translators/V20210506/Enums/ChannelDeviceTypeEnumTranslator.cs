/*
 * Maps channel device kinds between the business enumeration and the service enumeration, one
 * override for each direction. Both switches list the same six members: KernelRingBuffer, four
 * RegisterDevice variants and ProLinkChannel. Each is paired with the member of the same name on
 * the other side, so a listed value sent out and read back comes back unchanged. A member left
 * without a case in either switch throws instead of being mapped.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhBusinessEntitiesEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<NhBusinessEntitiesEnums.ChannelDeviceType, ServiceEntities.ChannelDeviceTypeType>
    {
        /// <summary>
        /// One message covers both directions and every unmapped value, so the thrown exception
        /// does not tell which side or which member failed.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        protected override ServiceEntities.ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, NhBusinessEntitiesEnums.ChannelDeviceType value)
        {
            switch(value)
            {
                case NhBusinessEntitiesEnums.ChannelDeviceType.KernelRingBuffer: return ServiceEntities.ChannelDeviceTypeType.KernelRingBuffer;

                case NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceFloat32: return ServiceEntities.ChannelDeviceTypeType.RegisterDeviceFloat32;
                case NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceInt16: return ServiceEntities.ChannelDeviceTypeType.RegisterDeviceInt16;
                case NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceInt32: return ServiceEntities.ChannelDeviceTypeType.RegisterDeviceInt32;
                case NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceInt8: return ServiceEntities.ChannelDeviceTypeType.RegisterDeviceInt8;
                case NhBusinessEntitiesEnums.ChannelDeviceType.ProLinkChannel: return ServiceEntities.ChannelDeviceTypeType.ProLinkChannel;

                // Values with no case end here rather than falling back to a default kind,
                // including integers cast to the enum that match no member.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override NhBusinessEntitiesEnums.ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.ChannelDeviceTypeType value)
        {
            switch (value)
            {
                case ServiceEntities.ChannelDeviceTypeType.KernelRingBuffer: return NhBusinessEntitiesEnums.ChannelDeviceType.KernelRingBuffer;

                case ServiceEntities.ChannelDeviceTypeType.RegisterDeviceFloat32: return NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceFloat32;
                case ServiceEntities.ChannelDeviceTypeType.RegisterDeviceInt16: return NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceInt16;
                case ServiceEntities.ChannelDeviceTypeType.RegisterDeviceInt32: return NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceInt32;
                case ServiceEntities.ChannelDeviceTypeType.RegisterDeviceInt8: return NhBusinessEntitiesEnums.ChannelDeviceType.RegisterDeviceInt8;

                case ServiceEntities.ChannelDeviceTypeType.ProLinkChannel: return NhBusinessEntitiesEnums.ChannelDeviceType.ProLinkChannel;

                // This mirrors the business-to-service default. A new service member needs a case
                // here as well as in BusinessToService, or it throws.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
