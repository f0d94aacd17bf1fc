/*
 * Converts trend header info between NhTrendDataHeaderInfo and the service type
 * TrendDataHeaderInfoType. The version, byte count, header size, sample count and unit text pass
 * through unchanged. The three identifiers are Guids on the business side and strings on the
 * service side: ToString turns them into text on the way out, and the Guid string constructor
 * parses them on the way in. The translator service maps compression to the other side's type, and
 * a failure in either direction becomes a CommunicationTranslatorException naming the target type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, TrendDataHeaderInfoType>
    {
        #region Methods

        /// <summary>
        ///     Translates the business object to the respective service object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Business object to translate.</param>
        /// <returns>Translated service object.</returns>
        protected override TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
        {
            try
            {
                // Guid.ToString() gives the 36-character hyphenated form of 8-4-4-4-12 hex digits,
                // which the reverse direction parses back to the same Guid.
                return new TrendDataHeaderInfoType
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = value.CharacteristicValueConfigUuid.ToString(),
                    Compression = service.Translate<CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = value.TrendUuid.ToString(),
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception e)
            {
                // The inner exception records which step failed, such as the compression mapping.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataHeaderInfoType)}", e);
            }
        }

        /// <summary>
        ///     Translates the service object to the respective business object.
        /// </summary>
        /// <param name="service">Instance of the translator service interface.</param>
        /// <param name="value">Service object to translate.</param>
        /// <returns>Translated business object.</returns>
        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, TrendDataHeaderInfoType value)
        {
            try
            {
                // new Guid(string) throws ArgumentNullException for a null string and
                // FormatException for text that is not a Guid. A header missing any of the three
                // identifiers therefore cannot be read back, and both errors land in the catch
                // below.
                return new NhTrendDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = new Guid(value.CharacteristicValueConfigUuid),
                    Compression = service.Translate<Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = new Guid(value.TrendUuid),
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception e)
            {
                // This wraps the error under the business type's name, and the inner exception
                // shows which conversion failed, for example a FormatException from one of the
                // Guid parses.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendDataHeaderInfo)}", e);
            }
        }

        #endregion

    }
}
