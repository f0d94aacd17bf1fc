/*
 * Translates a trend data record between NhTrendData and TrendDataType. Identifiers are Guids on
 * the business side and strings on the service side. The raw samples travel as Data, which the
 * business side holds inside an NhBinaryData object. The nested TrendDataDetails go through the
 * translator service down to the signal and header info. Any failure, including a malformed UUID
 * or a missing binary wrapper, is rethrown as CommunicationTranslatorException naming the type
 * being produced.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Trend;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTrendDataTranslator : EntityMapperTranslator<NhTrendData, TrendDataType>
    {
        protected override TrendDataType BusinessToService(IEntityTranslatorService service, NhTrendData value)
        {
            try
            {
                // CurrentUuid is read through a cast to NhCurrentUuidEntity, so the member used is
                // the one that type declares. value.BinaryData must be non-null, or reading its
                // BinaryData throws and is wrapped below.
                return new TrendDataType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid.ToString(),
                    Closed = value.Closed,
                    CurrentUuid = ((NhCurrentUuidEntity)value).CurrentUuid.ToString(),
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

        protected override NhTrendData ServiceToBusiness(IEntityTranslatorService service, TrendDataType value)
        {
            try
            {
                // The Guid fields are parsed first, so a bad CharacteristicValueConfig or base
                // UUID throws before any other field is set, and no partial object is returned.
                var trendData = new NhTrendData
                {
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = new Guid(value.CharacteristicValueConfigBaseUuid),
                    Closed = value.Closed
                };
                ((NhCurrentUuidEntity)trendData).CurrentUuid = new Guid(value.CurrentUuid);
                // The service's Data is wrapped in a new NhBinaryData on every call.
                trendData.BinaryData = new NhBinaryData
                {
                    BinaryData = value.Data,
                };
                trendData.FirstTimeStamp = value.FirstTimeStamp;
                trendData.LastTimeStamp = value.LastTimeStamp;
                trendData.TrendDataDetailsObject = service.Translate<NhTrendDataDetails>(value.TrendDataDetails);
                return trendData;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrendData)}", ex);
            }
        }
    }
}
