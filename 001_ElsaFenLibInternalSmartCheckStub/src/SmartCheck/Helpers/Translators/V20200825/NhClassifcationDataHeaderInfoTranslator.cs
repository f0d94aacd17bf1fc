namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Enumerations;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.ClassificationData;
    using System;
    using SmartCheckV20200825;

    /// <summary>
    /// This class is responsible for the translation between a single NhClassifcationDataHeaderInfo object and its corresponding ClassifcationDataHeaderInfoType object.
    /// </summary>
    public class NhClassifcationDataHeaderInfoTranslator :
            EntityMapperTranslator<NhClassifcationDataHeaderInfo, ClassifcationDataHeaderInfoType>
    {
        /// <summary>
        /// Translates a NhClassifcationDataHeaderInfo into a ClassifcationDataHeaderInfoType.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a NhClassifcationDataHeaderInfo object</param>
        /// <returns>a ClassifcationDataHeaderInfoType as corresponding communication object</returns>
        protected override ClassifcationDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhClassifcationDataHeaderInfo value)
        {
            // Any failure, including a failing compression or dimension translation, is reported
            // as a translation error for the business type.
            try
            {
                // Scalar header fields are copied one to one; only compression and the two
                // dimensions pass through the translation service.
                return new ClassifcationDataHeaderInfoType()
                {
                    Comment = value.Comment,
                    Compression = service.Translate<CompressionType>(value.Compression),
                    FirstDimension = value.FirstDimension is null ? (ClassificationDataDimensionType)null : service.Translate<ClassificationDataDimensionType>(value.FirstDimension),
                    SecondDimension = value.SecondDimension is null ? (ClassificationDataDimensionType)null : service.Translate<ClassificationDataDimensionType>(value.SecondDimension),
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassifcationDataHeaderInfo)}", ex);
            }
        }

        /// <summary>
        /// Translates a ClassifcationDataHeaderInfoType into a NhClassifcationDataHeaderInfo.
        /// </summary>
        /// <param name="service">a service which knows how to translate common object types</param>
        /// <param name="value">a ClassifcationDataHeaderInfoType communication object</param>
        /// <returns>a NhClassifcationDataHeaderInfo as corresponding business entity</returns>
        protected override NhClassifcationDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ClassifcationDataHeaderInfoType value)
        {
            // Failures are rewrapped, naming the contract header type.
            try
            {
                // Same field set as the opposite direction, so a round trip keeps the sizes,
                // counts and serial number unchanged.
                return new NhClassifcationDataHeaderInfo()
                {
                    Comment = value.Comment,
                    Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                    FirstDimension = value.FirstDimension is null ? (NhClassificationDataDimension)null : service.Translate<NhClassificationDataDimension>(value.FirstDimension),
                    SecondDimension = value.SecondDimension is null ? (NhClassificationDataDimension)null : service.Translate<NhClassificationDataDimension>(value.SecondDimension),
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassifcationDataHeaderInfoType)}", ex);
            }
        }
    }
}
