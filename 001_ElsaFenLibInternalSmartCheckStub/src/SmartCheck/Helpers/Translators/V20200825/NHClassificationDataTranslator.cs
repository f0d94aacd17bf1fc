/*
 * Converts classification data records in both directions between the business entity and the
 * SmartCheck service type. Each direction builds a new object field by field: Guids are turned
 * into strings and parsed back, the two enumerations are cast to and from unsigned integers, and
 * the nested details object is handed to the translator service passed in. Any failure, including
 * one in the nested translation, is rethrown as a CommunicationTranslatorException naming the
 * source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Defines an Translator between NH Business / SmartCheck external gray areaobjects for classification data.
    /// </summary>
    /// <seealso cref="ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator{NhClassificationData, ClassificationDataType}" />
    public class NhClassificationDataTranslator : EntityMapperTranslator<NhClassificationData, ClassificationDataType>
    {
        #region Protected methods: overrides.

        /// <summary>
        /// Maps a business object to a service object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business object.</param>
        /// <returns>The service object.</returns>
        protected override ClassificationDataType BusinessToService(IEntityTranslatorService service, NhClassificationData value)
        {
            // The whole mapping sits inside the try, so a null BinaryData, which makes
            // value.BinaryData.BinaryData throw, ends in the catch like any other failure.
            try
            {
                // Guid.ToString() writes the hyphenated 32-digit form. The optional config Guid
                // becomes null when absent, not an empty string. The enums travel as their numeric
                // values, and details are translated only when present.
                return new ClassificationDataType
                {
                    CurrentUuid = value.CurrentUuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (uint)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (uint)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetails = value.ClassificationDataDetailsObject == null ? null : service.Translate<ClassificationDataDetailsXmlType>(value.ClassificationDataDetailsObject),
                    Data = value.BinaryData.BinaryData
                };
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so callers see one
                // exception type for every mapping failure without losing the cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationData)}", ex);
            }
        }

        /// <summary>
        /// Maps a service object to a business object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service object.</param>
        /// <returns>The business object.</returns>
        protected override NhClassificationData ServiceToBusiness(IEntityTranslatorService service, ClassificationDataType value)
        {
            // new Guid(string) throws on null or malformed text for the two required UUIDs, which
            // lands in the catch; the optional config value is parsed only when it is not null.
            try
            {
                // The uint values are cast straight back to the enumerations, reversing the casts
                // in BusinessToService. A null Data still yields an NhBinaryData object, which
                // then holds null.
                return new NhClassificationData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? (Guid?)new Guid(value.CharacteristicValueConfig) : null,
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (Basics.Enumerations.ClassificationType)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (Basics.Enumerations.ClassificationPeriod)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetailsObject = value.ClassificationDataDetails == null ? null : service.Translate<NhClassificationDataDetails>(value.ClassificationDataDetails),
                    BinaryData = new NhBinaryData { BinaryData = value.Data }
                };
            }
            catch (Exception ex)
            {
                // As in the other direction, the caught exception is wrapped and kept as the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataType)}", ex);
            }
        }
        #endregion
    }
}
