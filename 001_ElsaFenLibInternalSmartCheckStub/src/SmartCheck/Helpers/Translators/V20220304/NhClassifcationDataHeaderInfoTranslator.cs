/*
 * Converts the header description of binary classification data between the business entity and
 * the V20220304 service type. The scalar fields are copied directly: comment, sample rate, binary
 * header version, sample count, data array byte count, serial number and header size. Compression
 * is mapped through the translator service, and the two dimension descriptions are handed to the
 * same service as classification data dimension types. Any failure, including one raised by a
 * nested translation, is wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translates between <see cref="NhClassifcationDataHeaderInfo"/> 
    /// and <see cref="ClassifcationDataHeaderInfoType"/>.
    /// </summary>
    public class NhClassifcationDataHeaderInfoTranslator : EntityMapperTranslator<NhClassifcationDataHeaderInfo,
        ClassifcationDataHeaderInfoType>
    {
        #region Protected Overrides
        /// <summary>
        /// Translates from <see cref="NhClassifcationDataHeaderInfo"/>
        /// to <see cref="ClassifcationDataHeaderInfoType"/>.
        /// </summary>
        protected override ClassifcationDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhClassifcationDataHeaderInfo value)
        {
            try
            {
                // Each dimension is translated only when it is present, so a missing
                // SecondDimension stays null instead of being passed to the service. Compression
                // has no such guard and is always passed to service.Translate.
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
            catch (Exception e)
            {
                // The nested dimension and compression translations run inside this try. An
                // exception thrown there is therefore wrapped again here, so the outer message
                // names the header type and the inner exception chain leads back to the first
                // failure.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhClassifcationDataHeaderInfo)), e);
            }
        }

        /// <summary>
        /// Translates from <see cref="ClassifcationDataHeaderInfoType"/>
        /// to <see cref="NhClassifcationDataHeaderInfo"/>.
        /// </summary>
        protected override NhClassifcationDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, ClassifcationDataHeaderInfoType value)
        {
            try
            {
                // The same ten fields are mapped in reverse. Compression is written with the
                // Basics.Enumerations namespace prefix because that namespace is not imported in
                // this file, unlike the service-side CompressionType.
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
                    HeaderSize = value.HeaderSize
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ClassifcationDataHeaderInfoType)), e);
            }
        }
        #endregion Protected Overrides
    }
}
