/*
 * Converts the header of compressed trend data between the business entity and the web-service
 * type, in both directions. Guid fields leave as strings and are parsed back with the Guid
 * constructor. The compression value is handed to the main translator service passed into each
 * method. Numeric and text fields are copied unchanged. Any failure surfaces as a
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;

using SCT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// The translator class for header infos of compressed trend data.
    /// </summary>
    public class NhTrendDataHeaderInfoTranslator : EntityMapperTranslator<NhTrendDataHeaderInfo, SCT.TrendDataHeaderInfoType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer Business-Entität in eine Service-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SCT.TrendDataHeaderInfoType BusinessToService(IEntityTranslatorService service, NhTrendDataHeaderInfo value)
        {
            // Every exception raised while building the result is rethrown as
            // CommunicationTranslatorException with the original kept as the inner exception, so
            // callers catch a single type. This includes exceptions from the nested compression
            // translation.
            try
            {
                // The three Guids are written with Guid.ToString(), which gives the hyphenated
                // 36-character form. ServiceToBusiness parses that form back with new Guid, so a
                // value survives the round trip unchanged.
                return new SCT.TrendDataHeaderInfoType
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = value.CharacteristicValueConfigUuid.ToString(),
                    Compression = service.Translate<SCT.CompressionType>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = value.TrendUuid.ToString(),
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString()
                };
            }
            catch (Exception ex)
            {
                // The message names the service type being produced.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SCT.TrendDataHeaderInfoType)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer Service-Entität in eine Business-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhTrendDataHeaderInfo ServiceToBusiness(IEntityTranslatorService service, SCT.TrendDataHeaderInfoType value)
        {
            // A null Guid string makes new Guid throw ArgumentNullException, and a malformed one
            // throws FormatException. Either way no partial entity is returned, and the error is
            // wrapped below.
            try
            {
                // All three Guid strings must be present and well-formed for the header to
                // translate.
                return new NhTrendDataHeaderInfo
                {
                    BinaryHeaderVersion = value.BinaryHeaderVersion,
                    CharacteristicValueConfigUuid = new Guid(value.CharacteristicValueConfigUuid),
                    Compression = service.Translate<Basics.Enumerations.Compression>(value.Compression),
                    DataArrayByteCount = value.DataArrayByteCount,
                    HeaderSize = value.HeaderSize,
                    SampleCount = value.SampleCount,
                    TrendUuid = new Guid(value.TrendUuid),
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception ex)
            {
                // The message names the business type being produced.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendDataHeaderInfo)), ex);
            }
        }
    }
}
