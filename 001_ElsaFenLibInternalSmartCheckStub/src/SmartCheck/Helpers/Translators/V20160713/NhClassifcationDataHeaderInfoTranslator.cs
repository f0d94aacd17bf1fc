/*
 * Copies the header of classification data between the business entity
 * NhClassifcationDataHeaderInfo and the service type ClassifcationDataHeaderInfoType, in both
 * directions. Comment, sample rate, sample count, byte count, serial number, binary header version
 * and header size are assigned field for field. Compression is translated between the two
 * compression enumerations by the entity translator service, and the two dimension objects go
 * through the service only when present. Any failure is rethrown as a
 * CommunicationTranslatorException that keeps the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Helper class for NhClassifcationDataHeaderInfo.
    /// </summary>
    public class NhClassifcationDataHeaderInfoTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhClassifcationDataHeaderInfo, ClassifcationDataHeaderInfoType>
    {
        /// <summary>
        /// Translates an object from a business instance to a service instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The service instance of the object.</returns>
        protected override ClassifcationDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhClassifcationDataHeaderInfo value)
        {
            try
            {
                // FirstDimension and SecondDimension are each checked for null before Translate is
                // called. A header without a second dimension, for example, keeps SecondDimension
                // null instead of reaching the dimension translator.
                return new ClassifcationDataHeaderInfoType
                       {
                           Comment = value.Comment,
                           Compression = service.Translate<CompressionType>(value.Compression),
                           FirstDimension = value.FirstDimension is null ? null : service.Translate<ClassificationDataDimensionType>(value.FirstDimension),
                           SecondDimension = value.SecondDimension is null ? null : service.Translate<ClassificationDataDimensionType>(value.SecondDimension),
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
                // The message names the business type, showing the failure arose while converting
                // toward the service.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassifcationDataHeaderInfo)}", ex);
            }
        }

        /// <summary>
        /// Translates an object from a service instance to a business instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The business instance of the object.</returns>
        protected override NhClassifcationDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ClassifcationDataHeaderInfoType value)
        {
            try
            {
                // The same field set as BusinessToService in reverse, so a round trip keeps the
                // scalar values and a missing dimension stays null on both sides.
                return new NhClassifcationDataHeaderInfo
                       {
                           Comment = value.Comment,
                           Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                           FirstDimension = value.FirstDimension is null ? null : service.Translate<NhClassificationDataDimension>(value.FirstDimension),
                           SecondDimension = value.SecondDimension is null ? null : service.Translate<NhClassificationDataDimension>(value.SecondDimension),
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
                // The message names the service type, which is the source in this direction, and
                // the original exception is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassifcationDataHeaderInfoType)}", ex);
            }
        }
    }
}
