/*
 * Translates input channel data types between the library's InputChannelData enumeration and the
 * SmartCheckV20230919 DataTypeType enumeration. Two overrides of the generic
 * EntityMapperTranslator base do the work, one per direction. Each is a switch over the same four
 * pairs: INT8/Int8, INT16/Int16, INT32/Int32 and FLOAT32/Float32. Because both switches hold the
 * same pairs, a round trip returns the starting value, and a member outside the four throws
 * CommunicationTranslatorException in either direction.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Enums
{
    public class InputChannelDataEnumTranslator : EntityMapperTranslator<Basics.Enumerations.InputChannelData,
            SmartCheckStub.SmartCheckV20230919.DataTypeType>
    {
        /// <summary>
        /// Message carried by the exception thrown from both methods' default branches.
        /// </summary>
        private const string NotDefined = "Unknown input channel data type";

        protected override ElsaFen.LibInternal.Basics.Enumerations.InputChannelData ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            SmartCheckStub.SmartCheckV20230919.DataTypeType value)
        {
            // Service-to-library direction; for example, DataTypeType.INT16 becomes
            // InputChannelData.Int16. A value not listed, including an integer cast into the enum,
            // falls to the default branch and throws, so callers must be ready to catch the
            // exception rather than expect a fallback.
            switch (value)
            {
                case SmartCheckStub.SmartCheckV20230919.DataTypeType.INT8:
                    return ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Int8;

                case SmartCheckStub.SmartCheckV20230919.DataTypeType.INT16:
                    return ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Int16;

                case SmartCheckStub.SmartCheckV20230919.DataTypeType.INT32:
                    return ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Int32;

                case SmartCheckStub.SmartCheckV20230919.DataTypeType.FLOAT32:
                    return ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Float32;
                default:
                    throw new CommunicationTranslatorException(NotDefined);

            }
        }

        protected override SmartCheckStub.SmartCheckV20230919.DataTypeType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            Basics.Enumerations.InputChannelData value)
        {
            // Library-to-service direction, the mirror of ServiceToBusiness. A member added to
            // either enum needs a case in both switches to keep the mapping symmetric.
            switch (value)
            {
                case ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Int8:
                    return SmartCheckStub.SmartCheckV20230919.DataTypeType.INT8;

                case ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Int16:
                    return SmartCheckStub.SmartCheckV20230919.DataTypeType.INT16;

                case ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Int32:
                    return SmartCheckStub.SmartCheckV20230919.DataTypeType.INT32;

                case ElsaFen.LibInternal.Basics.Enumerations.InputChannelData.Float32:
                    return SmartCheckStub.SmartCheckV20230919.DataTypeType.FLOAT32;

                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
