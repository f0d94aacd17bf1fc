/*
 * Translates input channel sample data types between the business enumeration InputChannelData and
 * the SmartCheck V100 InputChannelTypeDataType. BusinessToService and ServiceToBusiness are
 * inverse four-case switches over Int8, Int16, Int32 and Float32. Any other value makes either
 * method throw CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;

    /// <summary>
    /// <see cref="InputChannelData"/> enumeration translator
    /// </summary>
    public class InputChannelDataEnumTranslator : EntityMapperTranslator<InputChannelData, InputChannelTypeDataType>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Unknown input channel data type";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="InputChannelData"/> to <see cref="InputChannelTypeDataType"/>
        /// </summary>
        protected override InputChannelTypeDataType BusinessToService(IEntityTranslatorService service, InputChannelData value)
        {
            // Only the casing of the names changes between the two sides, for example Float32
            // becomes FLOAT32. The bit width in each name carries over unchanged, and nothing is
            // computed from it.
            switch (value)
            {
                case InputChannelData.Int8:
                    return InputChannelTypeDataType.INT8;
                case InputChannelData.Int16:
                    return InputChannelTypeDataType.INT16;
                case InputChannelData.Int32:
                    return InputChannelTypeDataType.INT32;
                case InputChannelData.Float32:
                    return InputChannelTypeDataType.FLOAT32;
                // Unlisted values, including integers cast to InputChannelData that match no
                // member, are rejected with the message "Unknown input channel data type" instead
                // of defaulting to one of the four types.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="InputChannelTypeDataType"/> to <see cref="InputChannelData"/>
        /// </summary>
        protected override InputChannelData ServiceToBusiness(IEntityTranslatorService service, InputChannelTypeDataType value)
        {
            // Reverse mapping. It must list the same four pairs as BusinessToService so that, for
            // example, INT16 returns Int16 and Int16 returns INT16.
            switch (value)
            {
                case InputChannelTypeDataType.INT8:
                    return InputChannelData.Int8;
                case InputChannelTypeDataType.INT16:
                    return InputChannelData.Int16;
                case InputChannelTypeDataType.INT32:
                    return InputChannelData.Int32;
                case InputChannelTypeDataType.FLOAT32:
                    return InputChannelData.Float32;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
