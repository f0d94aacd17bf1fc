/*
 * Converts the input channel data type between the business InputChannelData enum and the service
 * InputChannelTypeDataType enum. BusinessToService and ServiceToBusiness are mirror-image switches
 * over the same four pairs: Int8, Int16, Int32 and Float32 against their upper-case service names.
 * A round trip therefore returns the starting value, and anything unpaired throws a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Basics = ElsaFen.LibInternal.Basics;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    public class InputChannelDataEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputChannelData, InputChannelTypeDataType>
    {

        /// <summary>
        /// Both directions use this message.
        /// </summary>
        private const string NotDefined = "Unknown input channel data type";

        protected override InputChannelTypeDataType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.InputChannelData value)
        {

            // For example, Int16 returns INT16, which ServiceToBusiness maps back to Int16.
            switch (value)
            {
                case Basics.Enumerations.InputChannelData.Int8:
                    return InputChannelTypeDataType.INT8;
                case Basics.Enumerations.InputChannelData.Int16:
                    return InputChannelTypeDataType.INT16;
                case Basics.Enumerations.InputChannelData.Int32:
                    return InputChannelTypeDataType.INT32;
                case Basics.Enumerations.InputChannelData.Float32:
                    return InputChannelTypeDataType.FLOAT32;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override Basics.Enumerations.InputChannelData ServiceToBusiness(IEntityTranslatorService service, InputChannelTypeDataType value)
        {
            switch (value)
            {
                case InputChannelTypeDataType.INT8:
                    return Basics.Enumerations.InputChannelData.Int8;
                case InputChannelTypeDataType.INT16:
                    return Basics.Enumerations.InputChannelData.Int16;
                case InputChannelTypeDataType.INT32:
                    return Basics.Enumerations.InputChannelData.Int32;
                case InputChannelTypeDataType.FLOAT32:
                    return Basics.Enumerations.InputChannelData.Float32;
                // Raised for any InputChannelTypeDataType value that is not one of the four above.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
