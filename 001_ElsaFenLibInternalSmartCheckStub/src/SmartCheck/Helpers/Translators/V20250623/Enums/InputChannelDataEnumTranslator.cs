/*
 * Converts input channel sample formats between the business InputChannelData enum and the service
 * DataTypeType enum: 8, 16 and 32 bit integers and 32 bit float. Both switches cover the same four
 * pairs, only listed in a different order, so a round trip keeps every named member. Anything else
 * throws.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class InputChannelDataEnumTranslator : EntityMapperTranslator<InputChannelData, DataTypeType>
    {
        private const string NotDefined = "Unknown input channel data type";

        /// <summary>
        /// Case order carries no meaning here. Each business member matches exactly one uppercase
        /// service member of the same name, e.g. Float32 to FLOAT32.
        /// </summary>
        protected override DataTypeType BusinessToService(IEntityTranslatorService service, InputChannelData value)
        {
            switch (value)
            {
                case InputChannelData.Float32:
                    return DataTypeType.FLOAT32;
                case InputChannelData.Int16:
                    return DataTypeType.INT16;
                case InputChannelData.Int32:
                    return DataTypeType.INT32;
                case InputChannelData.Int8:
                    return DataTypeType.INT8;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Cases are listed by width, from INT8 up to FLOAT32. A member added to DataTypeType needs
        /// a case here, or it falls into the throwing default.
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
