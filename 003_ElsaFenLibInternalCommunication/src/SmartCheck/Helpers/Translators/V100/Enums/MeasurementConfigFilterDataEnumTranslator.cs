/*
 * Maps the filter data type between the business enumeration MeasurementConfigFilterData and the
 * SmartCheck V100 MeasurementConfigDetailsXmlTypeFilterDataType. Only Int16 and Int32 are handled,
 * with one switch per direction. Any other value throws CommunicationTranslatorException.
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
    /// <see cref="MeasurementConfigFilterData"/> enumeration translator
    /// </summary>
    public class MeasurementConfigFilterDataEnumTranslator : EntityMapperTranslator<MeasurementConfigFilterData, MeasurementConfigDetailsXmlTypeFilterDataType>
    {
        #region private

        #region fields

        /// <summary>
        /// Not defined error message
        /// </summary>
        private const string NotDefined = "Not defined filter data";

        #endregion

        #region functions

        /// <summary>
        /// Convert <see cref="MeasurementConfigFilterData"/> to <see cref="MeasurementConfigDetailsXmlTypeFilterDataType"/>
        /// </summary>
        protected override MeasurementConfigDetailsXmlTypeFilterDataType BusinessToService(IEntityTranslatorService service, MeasurementConfigFilterData value)
        {
            // The business members Int16 and Int32 map to the lower-case service members int16 and
            // int32; the names carry over with only a change of case.
            switch (value)
            {
                case MeasurementConfigFilterData.Int16:
                    return MeasurementConfigDetailsXmlTypeFilterDataType.int16;
                case MeasurementConfigFilterData.Int32:
                    return MeasurementConfigDetailsXmlTypeFilterDataType.int32;
                // Any other value fails with the NotDefined message instead of being widened or
                // narrowed to one of the two supported types.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Convert <see cref="MeasurementConfigDetailsXmlTypeFilterDataType"/> to <see cref="MeasurementConfigFilterData"/>
        /// </summary>
        protected override MeasurementConfigFilterData ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlTypeFilterDataType value)
        {
            // Inverse of BusinessToService. Both switches must list the same two pairs, otherwise
            // a value read from the service could not be written back.
            switch (value)
            {
                case MeasurementConfigDetailsXmlTypeFilterDataType.int16:
                    return MeasurementConfigFilterData.Int16;
                case MeasurementConfigDetailsXmlTypeFilterDataType.int32:
                    return MeasurementConfigFilterData.Int32;
                // Same exception and message as the outgoing direction.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion

        #endregion
    }
}
