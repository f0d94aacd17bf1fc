/*
 * Converts the current measurement data of a trend between NhTrendData and the service
 * TrendDataType, in both directions. The raw samples sit inside an NhBinaryData wrapper on the
 * business side and in the plain Data field on the service side. The nested details object goes
 * through the main translator service. Guids become strings on the way out and are parsed back on
 * the way in. Any failure is wrapped in a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

using SMC = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using NhDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// Der Übersetzter für die Entität mit den aktuellen Messdaten der Trends.
    /// </summary>
    public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, SMC.TrendDataType>
    {
        /// <summary>
        /// Methode zum Übersetzen einer Business-Entität in eine Service-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Service-Entität</returns>
        protected override SMC.TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
        {
            // Failures here, including those from the nested details translation, are rethrown as
            // CommunicationTranslatorException carrying the original error.
            try
            {
                // The business property CharacteristicValueConfigGuid maps to the service field
                // CharacteristicValueConfig, which has no Uuid suffix. Data takes the array held
                // by the BinaryData wrapper. ServiceToBusiness wraps the array in a new
                // NhBinaryData, so the two directions mirror each other.
                return new SMC.TrendDataType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    Closed = value.Closed,
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Data = value.BinaryData.BinaryData,
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetails = service.Translate<SMC.TrendDataDetailsXmlType>(value.TrendDataDetailsObject),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type being produced.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SMC.TrendDataType)), ex);
            }
        }

        /// <summary>
        /// Methode zum Übersetzen einer Service-Entität in eine Business-Entität.
        /// </summary>
        /// <param name="value">Der zu übersetzende Entitäten-Wert</param>
        /// <param name="service">Das Hauptübersetzerobjekt</param>
        /// <returns>Die übersetzte Business-Entität mit allen Kind-Entitäten</returns>
        protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, SMC.TrendDataType value)
        {
            // Any Guid parse error or nested translation error is wrapped below, so no half-built
            // entity is returned.
            try
            {
                // All three Guid strings must be present and well-formed. The incoming byte array
                // is placed in a fresh NhBinaryData wrapper.
                return new NhTrendData
                {
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    Closed = value.Closed,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    BinaryData = new NhBinaryData { BinaryData = value.Data },
                    FirstTimeStamp = value.FirstTimeStamp,
                    LastTimeStamp = value.LastTimeStamp,
                    TrendDataDetailsObject = service.Translate<NhDetails.NhTrendDataDetails>(value.TrendDataDetails),
                };
            }
            catch (Exception ex)
            {
                // The message names the business type being produced.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrendData)), ex);
            }
        }
    }
}
