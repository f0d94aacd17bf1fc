/*
 * Translates the data type of an input channel between the business InputChannelData enum and the
 * service DataTypeType enum. Both switches pair the same four members: Int8 with INT8, Int16 with
 * INT16, Int32 with INT32, and Float32 with FLOAT32. The mapping is therefore one-to-one and
 * reversible. Values outside these pairs are never mapped to a nearest type; they throw
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using SmartCheckV20160713 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums
{
    public class InputChannelDataEnumTranslator :
        EntityMapperTranslator<InputChannelData, SmartCheckV20160713.DataTypeType>
    {
        #region Error constants .....................................................
        /// <summary>
        /// Both switches reuse this message, so it reads the same whether the unknown value came
        /// from the business side or the service side.
        /// </summary>
        private const string NotDefined = "Unknown input channel data type";
        #endregion

        protected override SmartCheckV20160713.DataTypeType BusinessToService(IEntityTranslatorService service,
                                                                              InputChannelData value)
        {
            switch (value)
            {
                case InputChannelData.Int8:
                    return SmartCheckV20160713.DataTypeType.INT8;
                case InputChannelData.Int16:
                    return SmartCheckV20160713.DataTypeType.INT16;
                case InputChannelData.Int32:
                    return SmartCheckV20160713.DataTypeType.INT32;
                case InputChannelData.Float32:
                    return SmartCheckV20160713.DataTypeType.FLOAT32;
                default:
                    // For example, an InputChannelData made by casting an integer that matches
                    // none of the four members lands here.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override InputChannelData ServiceToBusiness(IEntityTranslatorService service,
                                                              SmartCheckV20160713.DataTypeType value)
        {
            switch (value)
            {
                case SmartCheckV20160713.DataTypeType.INT8:
                    return InputChannelData.Int8;
                case SmartCheckV20160713.DataTypeType.INT16:
                    return InputChannelData.Int16;
                case SmartCheckV20160713.DataTypeType.INT32:
                    return InputChannelData.Int32;
                case SmartCheckV20160713.DataTypeType.FLOAT32:
                    return InputChannelData.Float32;
                default:
                    // Service values are rejected the same way. A new DataTypeType member needs a
                    // case here and in the other switch.
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
