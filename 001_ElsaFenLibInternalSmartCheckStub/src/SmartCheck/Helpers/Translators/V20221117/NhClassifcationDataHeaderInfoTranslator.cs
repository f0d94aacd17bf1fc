/*
 * Maps classification-data header info between the business entity and the V20221117 service type,
 * field for field in both directions. Plain values such as sample rate, counts, serial number and
 * header size are copied as is. Compression and the two dimensions are handed to the translator
 * service, which routes dimension objects to the dimension translator. The details translator
 * calls into this one whenever a details object carries header info. Each direction turns any
 * failure, including one from a nested translation, into a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Implements the <see cref="NhClassifcationDataHeaderInfo"/> and <see cref="ClassifcationDataHeaderInfoType"/> translator.
    /// </summary>
    /// <seealso cref="EntityTranslatorFactory"/>
    public class NhClassifcationDataHeaderInfoTranslator : EntityMapperTranslator<NhClassifcationDataHeaderInfo, ClassifcationDataHeaderInfoType>
    {
        /// <summary>
        /// Business to Service data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override ClassifcationDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhClassifcationDataHeaderInfo value)
        {
            // The try also covers the nested Translate calls, so an error raised inside a
            // dimension translation reaches this catch and is wrapped a second time, with the
            // dimension translator's exception as the inner one.
            try
            {
                // Only the dimensions are tested for null, so a missing first or second dimension
                // stays null in the result; a one-dimensional classification keeps SecondDimension
                // null. Compression goes to the service as it is.
                return new ClassifcationDataHeaderInfoType
                {
                    Comment = value.Comment,
                    Compression = service.Translate<CompressionType>(value.Compression),
                    FirstDimension = value.FirstDimension == null ? null : service.Translate<ClassificationDataDimensionType>(value.FirstDimension),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<ClassificationDataDimensionType>(value.SecondDimension),
                    SampleRate = value.SampleRate,
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    SampleCount = value.SampleCount,
                    DataArrayByteCount = value.DataArrayByteCount,
                    SerialNumber = value.SerialNumber,
                    HeaderSize = value.HeaderSize
                };
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, and the message names the
                // full business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassifcationDataHeaderInfo)}", ex);
            }
        }

        /// <summary>
        /// Service to Business data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override NhClassifcationDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ClassifcationDataHeaderInfoType value)
        {
            // Same fields and the same null handling as BusinessToService, in reverse.
            try
            {
                return new NhClassifcationDataHeaderInfo
                {
                    Comment = value.Comment,
                    Compression = service.Translate<Compression>(value.Compression),
                    FirstDimension = value.FirstDimension == null ? null : service.Translate<NhClassificationDataDimension>(value.FirstDimension),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<NhClassificationDataDimension>(value.SecondDimension),
                    SampleRate = value.SampleRate,
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    SampleCount = value.SampleCount,
                    DataArrayByteCount = value.DataArrayByteCount,
                    SerialNumber = value.SerialNumber,
                    HeaderSize = value.HeaderSize
                };
            }
            catch (Exception ex)
            {
                // The message names the service type here, which tells this direction apart from a
                // failure in BusinessToService.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassifcationDataHeaderInfoType)}", ex);
            }
        }
    }
}
