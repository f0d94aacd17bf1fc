/*
 * Converts the header info of classification data between its business and service forms. The
 * header holds a compression setting, two optional dimensions and the numeric and text fields that
 * describe a binary data block. Scalar fields are copied as they are, while the compression value
 * and the dimension objects are converted through the translator service.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhClassifcationDataHeaderInfoTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo, SmartCheckV20181030.ClassifcationDataHeaderInfoType>
    {
        protected override SmartCheckV20181030.ClassifcationDataHeaderInfoType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo value)
        {
            try
            {
                // Each dimension is checked for null first, so a header with a missing dimension
                // keeps null instead of passing null to service.Translate. Compression has no such
                // check and is always translated. SampleCount, DataArrayByteCount, HeaderSize and
                // the other scalars are copied unchanged, so no size or count is recomputed.
                return new SmartCheckV20181030.ClassifcationDataHeaderInfoType { Comment = value.Comment, Compression = service.Translate<SmartCheckV20181030.CompressionType>(value.Compression), FirstDimension = value.FirstDimension == null ? null : service.Translate< SmartCheckV20181030.ClassificationDataDimensionType>(value.FirstDimension), SecondDimension = value.SecondDimension == null ? null : service.Translate<SmartCheckV20181030.ClassificationDataDimensionType>(value.SecondDimension), SampleRate = value.SampleRate, BinaryHeaderVersion = value.BinaryHeaderVersion, SampleCount = value.SampleCount, DataArrayByteCount = value.DataArrayByteCount, SerialNumber = value.SerialNumber, HeaderSize = value.HeaderSize };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo)}", e);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20181030.ClassifcationDataHeaderInfoType value)
        {
            try
            {
                // Reverse direction with the same null guards on both dimensions, each converted
                // to NhClassificationDataDimension, while the scalar fields are again copied as
                // they are.
                return new NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassifcationDataHeaderInfo { Comment = value.Comment, Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression), FirstDimension = value.FirstDimension == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension> (value.FirstDimension), SecondDimension = value.SecondDimension == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension>(value.SecondDimension), SampleRate = value.SampleRate, BinaryHeaderVersion = value.BinaryHeaderVersion, SampleCount = value.SampleCount, DataArrayByteCount = value.DataArrayByteCount, SerialNumber = value.SerialNumber, HeaderSize = value.HeaderSize };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20181030.ClassifcationDataHeaderInfoType)}", e);
            }
        }
    }
}
