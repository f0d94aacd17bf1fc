/*
 * Maps classification data header information between the business entity and the service type, in
 * both directions. Scalar fields such as sample rate, counts, serial number and header size are
 * copied as they are. The compression setting and the two dimension objects are handed to the
 * translator service. The dimension type pair matches NhClassificationDataDimensionTranslator,
 * shown in this document. This translator is in turn reached from
 * NhClassificationDataDetailsTranslator through its HeaderInfo property.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhClassifcationDataHeaderInfo"/> and <see cref="ClassifcationDataHeaderInfoType"/>
    /// </summary>
    public class NhClassifcationDataHeaderInfoTranslator : EntityMapperTranslator<NhClassifcationDataHeaderInfo, ClassifcationDataHeaderInfoType>
    {
        /// <inheritdoc/>
        protected override ClassifcationDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhClassifcationDataHeaderInfo value)
        {
            try
            {
                // Compression is always passed to the service. Each dimension is translated only
                // when present, and a missing dimension stays null on the output. For example,
                // one-dimensional data with only FirstDimension set yields a SecondDimension of
                // null.
                return new ClassifcationDataHeaderInfoType()
                {
                    Comment = value.Comment,
                    Compression = service.Translate<CompressionType>(value.Compression),
                    FirstDimension = value.FirstDimension != null ? service.Translate<ClassificationDataDimensionType>(value.FirstDimension) : null,
                    SecondDimension = value.SecondDimension != null ? service.Translate<ClassificationDataDimensionType>(value.SecondDimension) : null,
                    SampleRate = value.SampleRate,
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    SampleCount = value.SampleCount,
                    DataArrayByteCount = value.DataArrayByteCount,
                    SerialNumber = value.SerialNumber,
                    HeaderSize = value.HeaderSize
                };
            }
            catch (Exception exception)
            {
                // Exceptions from nested translations are also caught here, so a failing dimension
                // shows up wrapped with this header type as the outer message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassifcationDataHeaderInfo)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhClassifcationDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ClassifcationDataHeaderInfoType value)
        {
            try
            {
                // This mirrors BusinessToService field for field. Compression is translated back
                // to the business enumeration, and the null checks on both dimensions keep the
                // same optional rule.
                return new NhClassifcationDataHeaderInfo()
                {
                    Comment = value.Comment,
                    Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                    FirstDimension = value.FirstDimension != null ? service.Translate<NhClassificationDataDimension>(value.FirstDimension) : null,
                    SecondDimension = value.SecondDimension != null ? service.Translate<NhClassificationDataDimension>(value.SecondDimension) : null,
                    SampleRate = value.SampleRate,
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    SampleCount = value.SampleCount,
                    DataArrayByteCount = value.DataArrayByteCount,
                    SerialNumber = value.SerialNumber,
                    HeaderSize = value.HeaderSize
                };
            }
            catch (Exception exception)
            {
                // A missing value, or a failure in the compression or dimension translation, ends
                // up wrapped in this exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassifcationDataHeaderInfoType)}", exception);
            }
        }
    }
}
