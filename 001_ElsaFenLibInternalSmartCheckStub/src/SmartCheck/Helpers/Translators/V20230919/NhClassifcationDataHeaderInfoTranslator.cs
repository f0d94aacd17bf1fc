/*
 * Converts classification-data header info between NhClassifcationDataHeaderInfo and
 * ClassifcationDataHeaderInfoType. Scalar fields such as comment, sample rate, binary header
 * version, sample count, data array byte count, serial number and header size are copied directly.
 * Compression and the two dimensions are handed to the IEntityTranslatorService with the target
 * type named. For the dimensions that target is the pair covered by
 * NhClassificationDataDimensionTranslator. NhClassificationDataDetailsTranslator reaches this
 * class through the service when a details object carries a header.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhClassifcationDataHeaderInfoTranslator : EntityMapperTranslator<NhClassifcationDataHeaderInfo,
    ClassifcationDataHeaderInfoType>
{
    /// <summary>
    /// Compression goes to the service with no null check, while each dimension is checked first so
    /// a missing axis stays null instead of being passed on. Any failure, including a
    /// CommunicationTranslatorException from a nested dimension translation, is wrapped again here,
    /// so the inner-exception chain lists the levels from outermost to innermost.
    /// </summary>
    protected override ClassifcationDataHeaderInfoType BusinessToService(IEntityTranslatorService service,
        NhClassifcationDataHeaderInfo value)
    {
        try
        {
            return new ClassifcationDataHeaderInfoType()
            {
                Comment = value.Comment,
                Compression = service.Translate<CompressionType>(value.Compression),
                FirstDimension = value.FirstDimension == null
                    ? null
                    : service.Translate<ClassificationDataDimensionType>(value.FirstDimension),
                SecondDimension = value.SecondDimension == null
                    ? null
                    : service.Translate<ClassificationDataDimensionType>(value.SecondDimension),
                SampleRate = value.SampleRate,
                BinaryHeaderVersion = value.BinaryHeaderVersion,
                SampleCount = value.SampleCount,
                DataArrayByteCount = value.DataArrayByteCount,
                SerialNumber = value.SerialNumber,
                HeaderSize = value.HeaderSize,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassifcationDataHeaderInfo)}", ex);
        }
    }

    /// <summary>
    /// Same field list in reverse, so a field added to either type must be added to both methods or
    /// it is dropped on a round trip.
    /// </summary>
    protected override NhClassifcationDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service,
        ClassifcationDataHeaderInfoType value)
    {
        try
        {
            // Basics.Enumerations.Compression resolves through the enclosing ElsaFen.LibInternal
            // namespace, giving the business enum that the service maps CompressionType onto.
            return new NhClassifcationDataHeaderInfo()
            {
                Comment = value.Comment,
                Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                FirstDimension = value.FirstDimension == null
                    ? null
                    : service.Translate<NhClassificationDataDimension>(value.FirstDimension),
                SecondDimension = value.SecondDimension == null
                    ? null
                    : service.Translate<NhClassificationDataDimension>(value.SecondDimension),
                SampleRate = value.SampleRate,
                BinaryHeaderVersion = value.BinaryHeaderVersion,
                SampleCount = value.SampleCount,
                DataArrayByteCount = value.DataArrayByteCount,
                SerialNumber = value.SerialNumber,
                HeaderSize = value.HeaderSize,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassifcationDataHeaderInfoType)}", ex);
        }
    }
}
