/*
 * Translates the InputChannelData enumeration to DataTypeType from the SmartCheckV20181030
 * namespace and back. Each direction is a switch over four name-matched pairs, and any other value
 * raises a CommunicationTranslatorException with the shared message. Neither override uses its
 * service argument or keeps state.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    public class InputChannelDataEnumTranslator : EntityMapperTranslator<InputChannelData, DataTypeType>
    {
        private const string NotDefined = "Unknown input channel data type";

        /// <summary>
        /// Int8, Int16, Int32 and Float32 map to the upper-case INT8, INT16, INT32 and FLOAT32, so
        /// a round trip such as Int16 to INT16 and back returns the starting value.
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
            }
            // Reached for an InputChannelData value outside the four cases. The exception carries
            // only the fixed message, not the value.
            throw new CommunicationTranslatorException(NotDefined);
        }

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
            }
            // Same fallback for a DataTypeType value with no case.
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
