using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    /// <summary>
    /// Translates channel device type enum between developer (<see cref="ChannelDeviceType"/>) and Smart Server (<see cref="ChannelDeviceTypeType"/>).
    /// </summary>
    public class ChannelDeviceTypeEnumTranslator : EntityMapperTranslator<ChannelDeviceType, ChannelDeviceTypeType>
    {
        /// <summary>
        /// Shared message for both directions, so an unmapped channel device type reads the same
        /// whichever way it is translated.
        /// </summary>
        private const string NotDefined = "Not defined channel device type";

        /// <summary>
        /// Translates channel device type enum from <see cref="ChannelDeviceType"/> to <see cref="ChannelDeviceTypeType"/>.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="ChannelDeviceType"/> instance.</param>
        /// <returns><see cref="ChannelDeviceTypeType"/> instance.</returns>
        protected override ChannelDeviceTypeType BusinessToService(IEntityTranslatorService service, ChannelDeviceType value)
        {
            // Explicit one-to-one cases keep the mapping independent of the enums' numeric values;
            // any unlisted value, including one added later, throws.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Translates channel device type enum from <see cref="ChannelDeviceTypeType"/> to <see cref="ChannelDeviceType"/>.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="ChannelDeviceTypeType"/> instance.</param>
        /// <returns><see cref="ChannelDeviceType"/> instance.</returns>
        protected override ChannelDeviceType ServiceToBusiness(IEntityTranslatorService service, ChannelDeviceTypeType value)
        {
            // The cases must stay in step with the method above; a service value with no case here
            // throws, so a new device type needs a case in both directions.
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
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
