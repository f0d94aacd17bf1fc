/*
 * Converts a classification data header both ways between the business entity
 * NhClassifcationDataHeaderInfo and the SmartCheck V20210128 service type
 * ClassifcationDataHeaderInfoType. Sample rate, binary header version, sample count, byte count,
 * serial number, header size and comment are copied as they are. The compression enum and the two
 * dimensions go to the supplied translation service with a target type. The dimension types asked
 * for are the pair that NhClassificationDataDimensionTranslator handles. Any exception in either
 * direction is rethrown as CommunicationTranslatorException, with the original as the inner
 * exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhClassifcationDataHeaderInfoTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo,ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassifcationDataHeaderInfoType>
    {
        /// <summary>
        /// Builds the service object in one initializer. The service argument is used only for the
        /// nested compression and dimension conversions.
        /// </summary>
        protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassifcationDataHeaderInfoType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo value)
        {
            try
            {
                return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassifcationDataHeaderInfoType
                {
                    Comment = value.Comment,
                    Compression = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.CompressionType>(value.Compression),
                    FirstDimension = value.FirstDimension == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDimensionType>(value.FirstDimension),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataDimensionType>(value.SecondDimension),
                    SampleRate = value.SampleRate,
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    SampleCount = value.SampleCount,
                    DataArrayByteCount = value.DataArrayByteCount,
                    SerialNumber = value.SerialNumber,
                    HeaderSize = value.HeaderSize
                };
            }
            catch (System.Exception ex)
            {
                // A failure anywhere in the initializer, including inside a nested Translate call,
                // ends up here. The message reads "Cannot translate " followed by the full
                // business type name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo)), ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService. The same fields are copied back, and compression and
        /// dimensions are translated to the business Compression enum and
        /// NhClassificationDataDimension.
        /// </summary>
        protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassifcationDataHeaderInfoType value)
        {
            try
            {
                return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo
                {
                    Comment = value.Comment,
                    Compression = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.Compression>(value.Compression),
                    FirstDimension = value.FirstDimension == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension>(value.FirstDimension),
                    SecondDimension = value.SecondDimension == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension>(value.SecondDimension),
                    SampleRate = value.SampleRate,
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    SampleCount = value.SampleCount,
                    DataArrayByteCount = value.DataArrayByteCount,
                    SerialNumber = value.SerialNumber,
                    HeaderSize = value.HeaderSize
                };
            }
            catch (System.Exception ex)
            {
                // The message names the service type here, so its text shows which direction
                // failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.ClassifcationDataHeaderInfoType)), ex);
            }
        }
    }
}
