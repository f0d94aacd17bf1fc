/*
 * Translates one classification data record between the business entity and the V20221117 service
 * type: its identifiers, timestamps, type codes, optional details and raw binary payload. Guids
 * become strings and back, and enums become uint codes and back. The optional details object is
 * passed to the translator service, which reaches the details, header and dimension translators in
 * turn. Any error on the way, including one from those nested translators, is rethrown as a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Implements the <see cref="NhClassificationData"/> and <see cref="ClassificationDataType"/> translator.
    /// </summary>
    /// <seealso cref="EntityTranslatorFactory"/>
    public class NhClassificationDataTranslator : EntityMapperTranslator<NhClassificationData, ClassificationDataType>
    {
        /// <summary>
        /// Business to Service data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override ClassificationDataType BusinessToService(IEntityTranslatorService service, NhClassificationData value)
        {
            try
            {
                // These Guids use the default lower-case hyphenated text, unlike the dimension
                // unit id. A null optional config Guid becomes a null string through ?.; enum
                // values are cast straight to uint. The byte array is read out of the NhBinaryData
                // wrapper, so a null wrapper throws and is wrapped below.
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
                // The inner exception is kept, and the message names the business type as the
                // source.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationData)}", ex);
            }
        }

        /// <summary>
        /// Service to Business data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override NhClassificationData ServiceToBusiness(IEntityTranslatorService service, ClassificationDataType value)
        {
            try
            {
                // The casts back to the enums take any uint, so an unknown code becomes an enum
                // value with no named member rather than an error. A null config string gives a
                // null Guid?, while null or malformed text in either required id makes new Guid
                // throw. The payload array is put into a new NhBinaryData wrapper.
                return new NhClassificationData
                {
                    CurrentUuid = new Guid(value.CurrentUuid),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? default(Guid?) : new Guid(value.CharacteristicValueConfig),
                    EndTimeStamp = value.EndTimeStamp,
                    DataType = (ClassificationType)value.DataType,
                    ModifiedTimeStamp = value.ModifiedTimeStamp,
                    PeriodType = (ClassificationPeriod)value.PeriodType,
                    StartTimeStamp = value.StartTimeStamp,
                    ClassificationDataDetailsObject = value.ClassificationDataDetails == null ? null : service.Translate<NhClassificationDataDetails>(value.ClassificationDataDetails),
                    BinaryData = new NhBinaryData()
                    {
                        BinaryData = value.Data
                    }
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which marks this direction of the failure.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataType)}", ex);
            }
        }
    }
}
