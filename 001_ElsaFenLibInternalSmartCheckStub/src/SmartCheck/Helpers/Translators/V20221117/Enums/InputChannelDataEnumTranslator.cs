/*
 * Maps the business InputChannelData enumeration to and from the service DataTypeType, pairing
 * four numeric formats one to one: Int8 with INT8, Int16 with INT16, Int32 with INT32 and Float32
 * with FLOAT32. The pairs are the same in both switches, so a round trip returns the starting
 * member. A value outside them, in either direction, ends in CommunicationTranslatorException
 * rather than a default.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    public class InputChannelDataEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.InputChannelData, DataTypeType>
    {
        /// <summary>
        /// Both switches use this message, so it does not say whether the business value or the
        /// service value was the unknown one.
        /// </summary>
        private const string NotDefined = "Unknown input channel data type";

        protected override DataTypeType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputChannelData value)
        {
            switch (value)
            {
                case Basics.Enumerations.InputChannelData.Int8:
                    return DataTypeType.INT8;
                case Basics.Enumerations.InputChannelData.Int16:
                    return DataTypeType.INT16;
                case Basics.Enumerations.InputChannelData.Int32:
                    return DataTypeType.INT32;
                case Basics.Enumerations.InputChannelData.Float32:
                    return DataTypeType.FLOAT32;
                default:
                    // A business value with no case above, such as an integer cast into the
                    // enumeration, raises an exception here rather than getting a guessed format.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputChannelData ServiceToBusiness(IEntityTranslatorService service, DataTypeType value)
        {
            switch (value)
            {
                case DataTypeType.INT8:
                    return Basics.Enumerations.InputChannelData.Int8;
                case DataTypeType.INT16:
                    return Basics.Enumerations.InputChannelData.Int16;
                case DataTypeType.INT32:
                    return Basics.Enumerations.InputChannelData.Int32;
                case DataTypeType.FLOAT32:
                    return Basics.Enumerations.InputChannelData.Float32;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
