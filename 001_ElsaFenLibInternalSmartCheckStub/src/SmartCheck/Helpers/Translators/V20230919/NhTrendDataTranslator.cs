/*
 * Translates a trend-data record between NhTrendData and TrendDataType, the outermost type of the
 * trend chain. Its details go to the service as the pair that NhTrendDataDetailsTranslator maps,
 * and that mapping in turn nests signal and header translation. Identifiers are Guids on the
 * business side and strings on the service side, and the raw payload sits inside an NhBinaryData
 * wrapper only on the business side. The closed flag and timestamps are copied as is, and any
 * failure becomes CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, TrendDataType>
    {
        #region Protected Methods

        /// <summary>
        /// Data is read through value.BinaryData.BinaryData, so a null wrapper throws inside the
        /// try and is reported as CommunicationTranslatorException. CharacteristicValueConfigGuid
        /// is sent under the service name CharacteristicValueConfig.
        /// </summary>
        protected override TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
        {
            try
            {
                return new TrendDataType
                       {
                           CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                           CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                           Closed = value.Closed,
                           CurrentUuid = value.CurrentUuid.ToString(),
                           Data = value.BinaryData.BinaryData,
                           FirstTimeStamp = value.FirstTimeStamp,
                           LastTimeStamp = value.LastTimeStamp,
                           TrendDataDetails = service.Translate<TrendDataDetailsXmlType>(value.TrendDataDetailsObject)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TrendDataType)}", ex);
            }
        }

        /// <summary>
        /// Wraps the incoming Data in a new NhBinaryData and parses each of the three identifier
        /// strings with Guid.Parse. Any of those parses throws for a null or malformed value, which
        /// then surfaces as CommunicationTranslatorException.
        /// </summary>
        protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, TrendDataType value)
        {
            try
            {
                return new NhTrendData
                       {
                           CharacteristicValueConfigGuid = Guid.Parse(value.CharacteristicValueConfig),
                           CharacteristicValueConfigBaseUuid = Guid.Parse(value.CharacteristicValueConfigBaseUuid),
                           Closed = value.Closed,
                           CurrentUuid = Guid.Parse(value.CurrentUuid),
                           BinaryData = new NhBinaryData { BinaryData = value.Data },
                           FirstTimeStamp = value.FirstTimeStamp,
                           LastTimeStamp = value.LastTimeStamp,
                           TrendDataDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend.NhTrendDataDetails>(value.TrendDataDetails)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendData)}", ex);
            }
        }

        #endregion
    }
}
