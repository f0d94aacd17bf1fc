/*
 * Maps the four input channel data widths between the business and service enumerations: Int8,
 * Int16, Int32 and Float32 on one side, and their upper-case counterparts on the other. Each
 * direction is a switch that pairs members one to one, so a value translated out and back returns
 * unchanged. Any other value ends in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class InputChannelDataEnumTranslator : EntityMapperTranslator<InputChannelData, DataTypeType>
    {
        private const string NotDefined = "Unknown input channel data type";

        /// <summary>
        /// A value outside the four cases, such as an integer cast to the enum, reaches default and
        /// throws rather than picking a width.
        /// </summary>
        protected override DataTypeType BusinessToService(IEntityTranslatorService service, InputChannelData value)
        {
            switch (value)
            {
                case InputChannelData.Int8:
                    return DataTypeType.INT8;
                case InputChannelData.Int16:
                    return DataTypeType.INT16;
                case InputChannelData.Int32:
                    return DataTypeType.INT32;
                case InputChannelData.Float32:
                    return DataTypeType.FLOAT32;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Mirror of BusinessToService. Adding a width means adding a case to both switches, or the
        /// round trip fails in one direction.
        /// </summary>
        protected override InputChannelData ServiceToBusiness(IEntityTranslatorService service, DataTypeType value)
        {
            switch (value)
            {
                case DataTypeType.INT8:
                    return InputChannelData.Int8;
                case DataTypeType.INT16:
                    return InputChannelData.Int16;
                case DataTypeType.INT32:
                    return InputChannelData.Int32;
                case DataTypeType.FLOAT32:
                    return InputChannelData.Float32;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
