/*
 * Translates the sample data type of an input channel between the business InputChannelData
 * enumeration and the service DataTypeType. Int8, Int16, Int32 and Float32 are paired with their
 * upper-case service counterparts in both directions. Unmatched values in either direction throw
 * CommunicationTranslatorException with one shared message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Enums
{
    public class InputChannelDataEnumTranslator : EntityMapperTranslator<InputChannelData, SmartCheckV20210506.DataTypeType>
    {
        private const string NotDefined = "Unknown input channel data type";

        /// <summary>
        /// Matching uses case labels, not numeric values, so the underlying numbers of the service
        /// type need not agree with the business ones; for example InputChannelData.Float32 returns
        /// DataTypeType.FLOAT32.
        /// </summary>
        protected override SmartCheckV20210506.DataTypeType BusinessToService(IEntityTranslatorService service, InputChannelData value)
        {
            switch (value)
            {
                case InputChannelData.Int8:
                    return SmartCheckV20210506.DataTypeType.INT8;

                case InputChannelData.Int16:
                    return SmartCheckV20210506.DataTypeType.INT16;

                case InputChannelData.Int32:
                    return SmartCheckV20210506.DataTypeType.INT32;

                case InputChannelData.Float32:
                    return SmartCheckV20210506.DataTypeType.FLOAT32;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// A member added to DataTypeType needs a case both here and in BusinessToService, or
        /// translating it throws.
        /// </summary>
        protected override InputChannelData ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.DataTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20210506.DataTypeType.INT8:
                    return InputChannelData.Int8;

                case SmartCheckV20210506.DataTypeType.INT16:
                    return InputChannelData.Int16;

                case SmartCheckV20210506.DataTypeType.INT32:
                    return InputChannelData.Int32;

                case SmartCheckV20210506.DataTypeType.FLOAT32:
                    return InputChannelData.Float32;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
