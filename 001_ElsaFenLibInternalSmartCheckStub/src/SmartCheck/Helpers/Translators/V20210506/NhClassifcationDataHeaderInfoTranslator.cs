/*
 * Copies classification data header info between the business entity and the service type, in both
 * directions. Scalar fields such as sample rate, sample count, byte count, serial number and
 * header size are assigned unchanged. Compression and the two dimensions are handed to
 * service.Translate with the wanted target type. Each direction wraps any failure in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506;

public class NhClassifcationDataHeaderInfoTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhClassifcationDataHeaderInfo, ClassifcationDataHeaderInfoType>
{
    /// <inheritdoc />
    protected override ClassifcationDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhClassifcationDataHeaderInfo value)
    {
        try
        {
            // Only the dimensions are null-checked, so a missing FirstDimension or SecondDimension
            // stays null and never reaches service.Translate, while Compression is always passed
            // on.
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
                HeaderSize = value.HeaderSize,
            };
        }
        catch (Exception exception)
        {
            // The message names the source type by interpolating typeof, and the caught exception
            // stays reachable as the inner exception.
            var message = $"Cannot translate {typeof(NhClassifcationDataHeaderInfo)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }

    /// <inheritdoc />
    protected override NhClassifcationDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ClassifcationDataHeaderInfoType value)
    {
        try
        {
            // Mirrors BusinessToService field for field, so a field added on one side needs a
            // matching line here for values to survive a round trip.
            return new NhClassifcationDataHeaderInfo
            {
                Comment = value.Comment,
                Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                FirstDimension = value.FirstDimension == null ? null : service.Translate<NhClassificationDataDimension>(value.FirstDimension),
                SecondDimension = value.SecondDimension == null ? null : service.Translate<NhClassificationDataDimension>(value.SecondDimension),
                SampleRate = value.SampleRate,
                BinaryHeaderVersion = value.BinaryHeaderVersion,
                SampleCount = value.SampleCount,
                DataArrayByteCount = value.DataArrayByteCount,
                SerialNumber = value.SerialNumber,
                HeaderSize = value.HeaderSize,
            };
        }
        catch (Exception exception)
        {
            // Here the failing input is the service type, so that type is named instead.
            var message = $"Cannot translate {typeof(ClassifcationDataHeaderInfoType)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }
}
