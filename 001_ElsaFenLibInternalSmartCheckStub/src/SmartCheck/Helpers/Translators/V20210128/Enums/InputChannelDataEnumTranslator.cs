/*
 * Translates the data type of an input channel between Basics.Enumerations.InputChannelData and
 * the service's DataTypeType. Each direction is a switch over the same four pairs: Int8, Int16,
 * Int32 and Float32 against their upper-case service spellings. The two methods are therefore
 * exact inverses on those values, and anything else is rejected with
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

    public class InputChannelDataEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputChannelData, DataTypeType>
    {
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
                // Any business value other than the four widths above lands here. The exception
                // stops the call instead of passing an unmapped type on.
                default:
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
                // The same rule holds in this direction: a DataTypeType value with no case above
                // throws rather than taking a default.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
